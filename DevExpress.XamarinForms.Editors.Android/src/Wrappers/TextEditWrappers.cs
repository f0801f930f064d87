/*
 * Three editor wrappers, each creating its native view in CreateNativeView. PasswordEditWrapper
 * adds autofill hints to the shared text handling. TimeEditWrapper keeps the time in step both
 * ways through the native TimeChanged event and a formatter holding the element. It also sets the
 * 12/24-hour mode, the time icon's colours and its click listener, and refreshes DisplayText from
 * the native editor after time or mode changes. MultilineEditWrapper adds nothing beyond its
 * native view.
 */
using System;
using DevExpress.XamarinForms.Editors.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    /// <summary>Keeps the native password editor in step with a Forms PasswordEdit.</summary>
    internal class PasswordEditWrapper : TextEditBaseWrapper<PasswordEdit, DevExpress.Xamarin.Android.Editors.PasswordEdit, IEditController> {
        public override DevExpress.Xamarin.Android.Editors.PasswordEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.PasswordEdit(Context);
        }

        public override void UpdateAll() {
            base.UpdateAll();
            // At startup, hints are applied only when the element sets AutofillContentType; a
            // later change to it is always applied.
            if(Element.IsSet(PasswordEdit.AutofillContentTypeProperty))
                UpdateAutofillHints();
        }

        public override void UpdateValue(string property) {
            if(property == nameof(PasswordEdit.AutofillContentType))
                UpdateAutofillHints();
            else
                base.UpdateValue(property);
        }

        void UpdateAutofillHints() {
            // Autofill hints exist from Android API level 26, so older versions skip them.
            if(Control == null || (int)global::Android.OS.Build.VERSION.SdkInt < 26)
                return;
            var autofillHints = Element.AutofillContentType.ToAutofillHints();
            Control.SetAutofillHints(autofillHints);
            // No hints mark the field as not important for autofill, and any hint marks it as
            // important.
            Control.ImportantForAutofill = string.IsNullOrEmpty(autofillHints) ? global::Android.Views.ImportantForAutofill.No : global::Android.Views.ImportantForAutofill.Yes;
        }
    }

    /// <summary>
    /// Keeps the native time editor in step with a Forms TimeEdit: the time both ways, the 12/24
    /// hour mode, the time icon and its tap; the native formatter shows the time as the element
    /// formats it.
    /// </summary>
    internal class TimeEditWrapper : EditBaseWrapper<TimeEdit, DevExpress.Xamarin.Android.Editors.TimeEdit, ITimeEditController> {
        TimeFormatter formatter;
        IconClickedListener timeIconClickedListener;

        public override DevExpress.Xamarin.Android.Editors.TimeEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.TimeEdit(Context);
        }

        public override void Setup() {
            base.Setup();
            // The formatter reads the element directly; its FormatString is filled in by
            // UpdateFormat.
            formatter = new TimeFormatter() { Element = Element };
            timeIconClickedListener = new IconClickedListener(() => Controller.SendTimeIconClicked());
            Control.Formatter = formatter;
            // Without an activity for this context, the fragment manager stays null.
            Control.FragmentManager = Context.GetActivity()?.SupportFragmentManager;
        }

        public override void Connect() {
            base.Connect();
            // Hooked after base.Connect has run UpdateAll, so the initial SetTime does not come
            // back as a change from the editor.
            Control.TimeChanged += OnNativeTimeChanged;
        }

        public override void Disconnect() {
            if(Control != null)
                Control.TimeChanged -= OnNativeTimeChanged;
            base.Disconnect();
        }

        public override void UpdateAll() {
            base.UpdateAll();
            UpdateFormat();
            UpdateTimeFormatMode();
            UpdateTime();
            UpdateTimeIconClickedListener();
        }

        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(TimeEdit.Time):
                    UpdateTime();
                    // After the native time changes, the element's DisplayText is read back from
                    // what the native editor now shows.
                    SetDisplayTextFromNative();
                    break;
                case nameof(TimeEdit.TimeFormatMode):
                    UpdateTimeFormatMode();
                    SetDisplayTextFromNative();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            // The time icon always uses the theme's icon colour.
            Control.TimeIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, null);
        }

        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            Control.DisabledTimeIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, null);
        }

        void UpdateFormat() {
            // Set in UpdateAll.
            formatter.FormatString = Element.Format;
        }

        void UpdateTime() {
            // A null time clears the native editor. Otherwise only the hour and minute parts go
            // over; for example, 1.02:30:15 (one day, 2 h 30 min 15 s) sets 2:30.
            if(Element.Time is TimeSpan time)
                Control.SetTime(time.Hours, time.Minutes);
            else
                Control.ClearTime();
        }

        void UpdateTimeFormatMode() {
            // Any mode other than the two hour formats maps to Auto.
            switch(Element.TimeFormatMode) {
                case TimeFormatMode.HourFormat12:
                    Control.TimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode.H12;
                    break;
                case TimeFormatMode.HourFormat24:
                    Control.TimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode.H24;
                    break;
                default:
                    Control.TimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode.Auto;
                    break;
            }
        }

        void UpdateTimeIconClickedListener() {
            // The listener is attached only while the element has a time-icon handler.
            Control.SetTimeIconClickedListener(Controller.HasTimeIconClickedHandler ? timeIconClickedListener : null);
        }

        /// <summary>The time picked keeps the seconds of the element's time.</summary>
        void OnNativeTimeChanged(object sender, DevExpress.Xamarin.Android.Editors.TimeEdit.TimeChangedEventArgs e) {
            // For example, an element time of 09:15:42 and a picked 10:05 give 10:05:42; with no
            // element time, the seconds are 0.
            var seconds = Element.Time?.Seconds ?? 0;
            Controller.SetValueFromRenderer(TimeEdit.TimeProperty, new TimeSpan(e.Hour, e.Minute, seconds));
        }
    }

    /// <summary>Keeps the native multiline editor in step with a Forms MultilineEdit.</summary>
    internal class MultilineEditWrapper : TextEditBaseWrapper<MultilineEdit, DevExpress.Xamarin.Android.Editors.MultilineEdit, IEditController> {
        /// <summary>
        /// Everything except this native view comes from TextEditBaseWrapper.
        /// </summary>
        public override DevExpress.Xamarin.Android.Editors.MultilineEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.MultilineEdit(Context);
        }
    }
}
