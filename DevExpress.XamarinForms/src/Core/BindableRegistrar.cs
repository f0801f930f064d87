/*
 * Collects a property's settings in mutable builder fields and turns them into a Xamarin.Forms
 * BindableProperty only when AsProperty or AsReadOnlyProperty is called, so every With and When
 * call must come first. The property name is taken from the accessor lambda by
 * BindingUtils.GetPropertyName. Typed handlers are wrapped in the untyped delegates that
 * BindableProperty expects, with casts to TOwner and TProperty.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Internal {
    /// <summary>
    /// Fluent registration of bindable properties: Register/Create start a builder for a property
    /// accessor, the builder collects default, binding mode and handlers, and AsProperty (or
    /// AsReadOnlyProperty) registers the property.
    /// </summary>
    public static class BindableRegistrar {
        /// <summary>
        /// The registrar object holds no state. It only lets call sites reach Create and Register
        /// through an instance.
        /// </summary>
        public static BindableRegistrar<TOwner> New<TOwner>() where TOwner : BindableObject {
            return new BindableRegistrar<TOwner>();
        }
    }

    public class BindableRegistrar<TOwner> where TOwner : BindableObject {
        /// <summary>
        /// The name is resolved here, so an expression that accesses no member throws at the
        /// Register call, before any builder setting is made.
        /// </summary>
        public static BindablePropertyBuilder<TOwner, TProperty> Register<TProperty>(Expression<Func<TOwner, TProperty>> property) {
            return new BindablePropertyBuilder<TOwner, TProperty>(BindingUtils.GetPropertyName(property));
        }
        public BindablePropertyBuilder<TOwner, TProperty> Create<TProperty>(Expression<Func<TOwner, TProperty>> property) {
            // An instance alias of the static Register; both return an equal, fresh builder.
            return Register(property);
        }
    }

    public static class BindableRegistrarExtensions {
        /// <summary>Lets an instance registrar call Register as well as Create.</summary>
        public static BindablePropertyBuilder<TOwner, TProperty> Register<TOwner, TProperty>(this BindableRegistrar<TOwner> registrar, Expression<Func<TOwner, TProperty>> property) where TOwner : BindableObject {
            return BindableRegistrar<TOwner>.Register(property);
        }
    }

    public class BindablePropertyBuilder<TOwner, TProperty> where TOwner : BindableObject {
        readonly string name;
        TProperty defaultValue;
        /// <summary>
        /// OneWay unless WithDefaultBinding changes it.
        /// </summary>
        BindingMode defaultBindingMode = BindingMode.OneWay;
        /// <summary>
        /// A multicast delegate: each WhenChanged call adds a handler and none replaces an earlier
        /// one.
        /// </summary>
        Action<TOwner, TProperty, TProperty> changed;
        Action<TOwner> changing;

        internal BindablePropertyBuilder(string name) {
            this.name = name;
        }
        public BindablePropertyBuilder<TOwner, TProperty> WithDefaultValue(TProperty value) {
            defaultValue = value;
            return this;
        }
        public BindablePropertyBuilder<TOwner, TProperty> WithDefaultBinding(BindingMode mode) {
            defaultBindingMode = mode;
            return this;
        }
        public BindablePropertyBuilder<TOwner, TProperty> WhenChanged(Action<TOwner> handler) {
            // An adapter that drops the old and new values and passes only the owner.
            return WhenChanged((owner, oldValue, newValue) => handler(owner));
        }
        public BindablePropertyBuilder<TOwner, TProperty> WhenChanged(Action<TOwner, TProperty, TProperty> handler) {
            // Handlers are combined with +=, so they run in the order they were added, and adding
            // the same handler twice makes it run twice.
            changed += handler;
            return this;
        }
        /// <summary>The handler runs before the new value is stored.</summary>
        public BindablePropertyBuilder<TOwner, TProperty> WhenChanging(Action<TOwner> handler) {
            changing += handler;
            return this;
        }
        public BindableProperty AsProperty() {
            // ChangedDelegate and ChangingDelegate copy the current handler lists at this moment,
            // so handlers added to the builder afterwards never reach the property.
            return BindableProperty.Create(name, typeof(TProperty), typeof(TOwner), defaultValue, defaultBindingMode,
                propertyChanged: ChangedDelegate(), propertyChanging: ChangingDelegate());
        }
        public BindablePropertyKey AsReadOnlyProperty() {
            return BindableProperty.CreateReadOnly(name, typeof(TProperty), typeof(TOwner), defaultValue, defaultBindingMode,
                propertyChanged: ChangedDelegate(), propertyChanging: ChangingDelegate());
        }
        BindableProperty.BindingPropertyChangedDelegate ChangedDelegate() {
            var handler = changed;
            if(handler == null)
                return null;
            // A null old or new value becomes default(TProperty) instead of failing the unboxing
            // cast. Example: for an int property with old value null, the handler receives 0.
            return (b, o, n) => handler((TOwner)b, o == null ? default : (TProperty)o, n == null ? default : (TProperty)n);
        }
        BindableProperty.BindingPropertyChangingDelegate ChangingDelegate() {
            var handler = changing;
            // Returning null passes no callback at all to Create when no handler was registered.
            if(handler == null)
                return null;
            // Changing handlers see only the owner, not the old or new value.
            return (b, o, n) => handler((TOwner)b);
        }
    }
}
