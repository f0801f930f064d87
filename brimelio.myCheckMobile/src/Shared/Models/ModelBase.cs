namespace brimelio.myCheckMobile.Shared.Models
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Base of the models that bound views watch: raises PropertyChanged when a value changes.
    /// </summary>
    public abstract class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and notifies; returns false, and raises nothing, when it is unchanged.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            NotifyPropertyChanged(propertyName);
            return true;
        }

        public void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// A shallow copy that does not carry over the original's listeners.
        /// </summary>
        protected T MemberwiseCopy<T>() where T : ModelBase
        {
            var copy = (T)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
