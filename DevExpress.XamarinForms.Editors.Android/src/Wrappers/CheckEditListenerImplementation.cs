/*
 * Forwards value changes from the native CheckEdit to the Forms element's IsChecked, converted
 * with ToNullableBool. The forward runs through the Locker's DoIfNotLocked, and CheckEditWrapper
 * pushes values to the native control through DoLockedActionIfNotLocked on the same Locker, so
 * that pushed value is not written back.
 */
using System;
using Android.Graphics.Drawables;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Core;

namespace DevExpress.XamarinForms.Editors.Wrappers
{
    internal class CheckEditListenerImplementation : Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.CheckEdit.IListener
    {
        readonly global::Xamarin.Forms.Element element;
        readonly Locker locker;

        public CheckEditListenerImplementation(global::Xamarin.Forms.Element element, Locker locker)
        {
            this.element = element;
            this.locker = locker;
        }

        public void OnValueChanged(global::DevExpress.Xamarin.Android.Editors.CheckEdit edit, global::DevExpress.Xamarin.Android.Editors.CheckEditValue newValue)
        {
            locker.DoIfNotLocked(()=>
                element.SetValueFromRenderer(global::DevExpress.XamarinForms.Editors.CheckEdit.IsCheckedProperty, newValue.ToNullableBool())
            );
        }
    }
}
