/*
 * Connects a Xamarin.Forms DateEdit element to a native Android date editor. It copies element
 * properties onto the native control and sends native changes back through the controller. Setup
 * builds the icon click listener and gives the control the hosting activity's fragment manager.
 * Connect and Disconnect add and remove the same four native event handlers in matching pairs.
 * UpdateAll pushes every property at once, while UpdateValue refreshes a single property by name.
 * Months are converted between DateTime's 1-based months and the native control's zero-based
 * months in both directions.
 */
namespace DevExpress.XamarinForms.Editors.Wrappers {
    using DevExpress.XamarinForms.Editors.Android;
    using System;
    using global::Android.OS;
    using global::Xamarin.Forms;
    using AndroidX.Fragment.App;
    using AndroidX.AppCompat.App;

    internal class DateEditWrapper : EditBaseWrapper<DateEdit, DevExpress.Xamarin.Android.Editors.DateEdit, IDateEditController> {
        /// <summary>
        /// One formatter instance is reused for the wrapper's lifetime; UpdateFormat only replaces
        /// its format string and element.
        /// </summary>
        DateFormatter dateFormatter = new DateFormatter();
        /// <summary>
        /// Built once in Setup, but attached to the control only when the controller reports a
        /// handler (see UpdateDateIconClickListener).
        /// </summary>
        DevExpress.Xamarin.Android.Editors.OnClickHandledListener dateIconClickedListener;
        public override DevExpress.Xamarin.Android.Editors.DateEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.DateEdit(Context);
        }
        public override void Setup() {
            base.Setup();
            dateIconClickedListener = new IconClickedListener(() => Controller.SendDateIconClicked());
            // If no activity can be found for the Context, the null-conditional access assigns
            // null as the fragment manager.
            Control.FragmentManager = ContextUtils.GetActivity(Context)?.SupportFragmentManager;
        }
        public override void Connect() {
            base.Connect();
            Control.DateChanged += OnNativeDateChanged;
            Control.MinDateChanged += OnNativeMinDateChanged;
            Control.MaxDateChanged += OnNativeMaxDateChanged;
            Control.DialogStateChange += OnDialogStateChanged;
        }
        public override void Disconnect() {
            base.Disconnect();
            Control.DateChanged -= OnNativeDateChanged;
            Control.MinDateChanged -= OnNativeMinDateChanged;
            Control.MaxDateChanged -= OnNativeMaxDateChanged;
            Control.DialogStateChange -= OnDialogStateChanged;
        }

        void OnDialogStateChanged(object sender, DevExpress.Xamarin.Android.Editors.DialogStateChangedEventArgs e) {
            // Writes the native dialog's open or closed state back to IsPickerShown, so the
            // element also reflects a dialog the user opened or dismissed.
            Controller.SetValueFromRenderer(DateEdit.IsPickerShownProperty, e.IsDialogShown);
        }
        void OnNativeMaxDateChanged(object sender, DevExpress.Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs e) {
            SetMaxDateFromNative(e.Year, e.Month, e.DayOfMonth);
        }
        void OnNativeMinDateChanged(object sender, DevExpress.Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs e) {
            SetMinDateFromNative(e.Year, e.Month, e.DayOfMonth);
        }
        void OnNativeDateChanged(object sender, DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs e) {
            SetDateFromNative(e.Year, e.Month, e.DayOfMonth);
        }
        public override void UpdateValue(string property) {
            // Property names not matched here fall through to the base wrapper.
            switch(property) {
                case "Date":
                    UpdateDate();
                    break;
                case "MinDate":
                    UpdateMinDate();
                    break;
                case "MaxDate":
                    UpdateMaxDate();
                    break;
                case "DateIcon":
                    UpdateDateIcon();
                    break;
                case "IsDateIconVisible":
                    UpdateDateIconVisibility();
                    break;
                case "DateIconColor":
                    UpdateDateIconColor();
                    break;
                case "DisplayFormat":
                    UpdateFormat();
                    // After the formatter changes, SetDisplayTextFromNative is called so the shown
                    // text can follow the new format, as SetDateFromNative also does after a date
                    // change.
                    SetDisplayTextFromNative();
                    break;
                case "IsPickerShown":
                    UpdateDialogState();
                    break;
                case "AutofillContentType":
                    UpdateAutofillHints();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            // Only date icon changes are handled here; every other icon type goes to the base
            // wrapper.
            if(e.IconType == IconType.Date) UpdateDateIcon();
            else base.OnIconPropertyChanged(sender, e);
        }
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateDatePropertiesInRightOrder();
            // With a custom icon, the native icon is hidden first; UpdateDateIcon reapplies
            // IsDateIconVisible in its callback once the drawable is assigned.
            if(Element.DateIcon != null) {
                Control.DateIconVisible = false;
            } else {
                UpdateDateIconVisibility();
            }
            UpdateDateIcon();
            UpdateDateIconClickListener();
            UpdateFormat();
            // IsPickerShown and AutofillContentType are pushed only when explicitly set on the
            // element, so default values neither open nor close the dialog nor change autofill on
            // first render.
            if(Element.IsSet(DateEdit.IsPickerShownProperty)) {
                UpdateDialogState();
            }
            if(Element.IsSet(DateEdit.AutofillContentTypeProperty)) {
                UpdateAutofillHints();
            }
        }
        private void UpdateDatePropertiesInRightOrder()
        {
            /*Setting min|max|current dates one by one can throw exceptions -
             with current configuration we should set dates in order
             minDate -> maxDate -> currentDate*/
            UpdateMinDate();
            UpdateMaxDate();
            // An unset Date is not pushed, so the native control keeps whatever current date it
            // already has.
            var isDateSet = Element.IsSet(DateEdit.DateProperty);
            if (isDateSet) {
                UpdateDate();
            }
        }
        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateDateIconColor();
        }

        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            // Passing null as the property makes the disabled color come from the theme style
            // alone.
            Control.DisabledDateIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
        }

        void UpdateDate() {
            if(Element.Date != null) {
                var date = (DateTime)Element.Date;
                // DateTime months are 1-based and the native control's are zero-based, so month 3
                // is sent as 2.
                var month = date.Month - 1;
                Control.SetCurrentDate(date.Year, month, date.Day);
            } else {
                // A null Date clears the native date instead of sending a value.
                Control.ClearCurrentDate();
            }
        }
        void UpdateMinDate() {
            // Only year, month and day reach the native control; the time of day stays on the
            // element.
            var month = Element.MinDate.Month - 1;
            Control.SetMinDate(Element.MinDate.Year, month, Element.MinDate.Day);
        }
        void UpdateMaxDate() {
            var month = Element.MaxDate.Month - 1;
            Control.SetMaxDate(Element.MaxDate.Year, month, Element.MaxDate.Day);
        }
        void UpdateDateIcon() {
            UpdateIconCore(Element.DateIcon, (drawable) => {
                Control.DateIcon = drawable;
                UpdateDateIconVisibility();
            });
        }
        void UpdateDateIconClickListener() {
            // When no handler is attached, a null listener is passed.
            var listener = Controller.HasDateIconClickedHandler ? dateIconClickedListener : null;
            Control.SetDateIconClickedListener(listener);
        }
        void UpdateFormat() {
            // A null or empty DisplayFormat removes the formatter from the control.
            if(!string.IsNullOrEmpty(Element.DisplayFormat)) {
                dateFormatter.FormatString = Element.DisplayFormat;
                dateFormatter.Element = Element;
                Control.Formatter = dateFormatter;
            } else {
                Control.Formatter = null;
            }
        }
        void UpdateDateIconVisibility() {
            Control.DateIconVisible = Element.IsDateIconVisible;
        }
        void UpdateDialogState() {
            if(Element.IsPickerShown) {
                Control.ShowDateDialog();
            } else {
                Control.HideDateDialog();
            }
        }
        void SetDateFromNative(int year, int zeroBasedMonth, int day) {
            SetDisplayTextFromNative();
            // A negative year from the native control means the date was cleared, so Date becomes
            // null.
            if(year > -1) {
                // The new day keeps the time of day and Kind of the current Date; if Date is null,
                // GetValueOrDefault supplies midnight with Unspecified kind.
                DateTime date = Element.Date.GetValueOrDefault();
                int month = zeroBasedMonth + 1;
                date = new DateTime(year, month, day, date.Hour, date.Minute, date.Second, date.Millisecond, date.Kind);
                // The result is clamped to the limits including their time of day: a picked day
                // past MaxDate is replaced by MaxDate itself. The same happens on MaxDate's own
                // day when the kept time is later than MaxDate's time.
                if(date > Element.MaxDate) {
                    date = Element.MaxDate;
                } else if(date < Element.MinDate) {
                    date = Element.MinDate;
                }
                Controller.SetValueFromRenderer(DateEdit.DateProperty, date);
            } else {
                Controller.SetValueFromRenderer(DateEdit.DateProperty, null);
            }
        }
        void SetMinDateFromNative(int year, int zeroBasedMonth, int day) {
            // The new MinDate keeps the previous MinDate's time of day and Kind.
            DateTime date = Element.MinDate;
            int month = zeroBasedMonth + 1;
            date = new DateTime(year, month, day, date.Hour, date.Minute, date.Second, date.Millisecond, date.Kind);
            Controller.SetValueFromRenderer(DateEdit.MinDateProperty, date);
            // MinDate is written first; if MaxDate is now earlier, it is raised to the same value
            // so MinDate never exceeds MaxDate.
            if(Element.MaxDate < date) {
                Controller.SetValueFromRenderer(DateEdit.MaxDateProperty, date);
            }
        }
        void SetMaxDateFromNative(int year, int zeroBasedMonth, int day) {
            DateTime date = Element.MaxDate;
            int month = zeroBasedMonth + 1;
            date = new DateTime(year, month, day, date.Hour, date.Minute, date.Second, date.Millisecond, date.Kind);
            Controller.SetValueFromRenderer(DateEdit.MaxDateProperty, date);
            // Mirror of SetMinDateFromNative: if the new MaxDate falls below MinDate, MinDate is
            // lowered to match.
            if(Element.MinDate > date) {
                Controller.SetValueFromRenderer(DateEdit.MinDateProperty, date);
            }
        }
        void UpdateDateIconColor() {
            Control.DateIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, DateEdit.DateIconColorProperty);
        }
        void UpdateAutofillHints() {
            // Autofill hints exist only from Android API level 26, so older devices and a missing
            // control are skipped.
            if(Control == null || (int)Build.VERSION.SdkInt < 26) return;
            var autofillHints = Element.AutofillContentType.ToAutofillHints();
            Control.SetAutofillHints(new string[] { autofillHints });
            // An empty hint string marks the view as not important for autofill; any hint marks it
            // as important.
            Control.ImportantForAutofill = string.IsNullOrEmpty(autofillHints) ? global::Android.Views.ImportantForAutofill.No : global::Android.Views.ImportantForAutofill.Yes;
        }
    }
}
