/*
 * Base for objects that report property changes through both INotifyPropertyChanging and
 * INotifyPropertyChanged. Derived setters call SetProperty, which compares, notifies, stores and
 * notifies again. The event arguments carry the new value when changing and the old value when
 * changed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    public abstract class NotifyPropertyChangedObject : INotifyPropertyChanged, INotifyPropertyChanging {
        protected NotifyPropertyChangedObject() {
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// propName defaults to the calling property's name. The order is fixed: equality check,
        /// onChanging, PropertyChanging, store, onChanged, PropertyChanged, so changing handlers
        /// still see the old stored value. Setting 5 over 5 returns false with no callbacks or
        /// events.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName]string propName = null, Action<T, T> onChanging = null, Action<T, T> onChanged = null) {
            if(Equals(storage, value)) {
                return false;
            }

            T oldValue = storage;
            if(onChanging != null) {
                onChanging(oldValue, value);
            }

            RaisePropertyChanging(propName, value);
            storage = value;
            if(onChanged != null) {
                onChanged(oldValue, value);
            }

            RaisePropertyChanged(propName, oldValue);
            return true;
        }


        protected void RaisePropertyChanged(string propertyName, object oldValue) {            
            if(PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgsEx(propertyName, oldValue));
            }
        }

        protected void RaisePropertyChanging(string propertyName, object newValue) {
            if(PropertyChanging != null) {
                PropertyChanging(this, new PropertyChangingEventArgsEx(propertyName, newValue));
            }
        }

        /// <summary>
        /// Handlers can cast the arguments to this type to read the value from before the change.
        /// </summary>
        internal class PropertyChangedEventArgsEx : PropertyChangedEventArgs {
            public PropertyChangedEventArgsEx(string propName, object oldValue) : base(propName) {
                OldValue = oldValue;
            }

            public object OldValue { get; private set; }
        }

        internal class PropertyChangingEventArgsEx : PropertyChangingEventArgs {
            public PropertyChangingEventArgsEx(string propName, object newValue) : base(propName) {
                NewValue = newValue;
            }

            public object NewValue { get; private set; }
        }
    }
}
