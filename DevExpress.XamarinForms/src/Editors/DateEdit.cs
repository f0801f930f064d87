/*
 * Declares a date editor on top of EditBase with a nullable, two-way Date, a range from 1900-01-01
 * to 2100-12-31, the display format "d", a two-way IsPickerShown flag, and a date icon with its
 * own visibility and colour. Icon changes pass through EditBase's OnIconChanged together with a
 * handler that forwards property names as IconType.Date notifications. Through
 * IDateEditController, a caller can raise DateIconClicked and learn whether a handler marked it
 * handled, or whether any handler is attached.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Date editor; its renderer's native editor shows the date and opens the picker. Date is null
    /// until a date is picked (or, with SetDateOnShowDialog, until the picker is opened);
    /// MinDate/MaxDate bound the choice.
    /// </summary>
    public class DateEdit : EditBase, IDateEditController {
        static readonly BindableRegistrar<DateEdit> registrar = BindableRegistrar.New<DateEdit>();
        /// <summary>
        /// No default value is given, so Date starts at the registrar's default for a nullable
        /// DateTime. The two-way default binding sends a picked date back to a binding declared
        /// without a mode.
        /// </summary>
        public static readonly BindableProperty DateProperty = registrar.Create(e => e.Date).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        /// <summary>
        /// The range defaults to 1 January 1900 through 31 December 2100, both as midnight DateTime
        /// values.
        /// </summary>
        public static readonly BindableProperty MinDateProperty = registrar.Create(e => e.MinDate).WithDefaultValue(new DateTime(1900, 1, 1)).AsProperty();
        public static readonly BindableProperty MaxDateProperty = registrar.Create(e => e.MaxDate).WithDefaultValue(new DateTime(2100, 12, 31)).AsProperty();
        /// <summary>
        /// "d" is the .NET standard short-date format specifier, so the displayed text depends on
        /// the culture in use.
        /// </summary>
        public static readonly BindableProperty DisplayFormatProperty = registrar.Create(e => e.DisplayFormat).WithDefaultValue("d").AsProperty();
        /// <summary>
        /// Two-way by default, like Date, so a bound flag sees the property's value both ways.
        /// </summary>
        public static readonly BindableProperty IsPickerShownProperty = registrar.Create(e => e.IsPickerShown).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty AutofillContentTypeProperty = registrar.Create(e => e.AutofillContentType).WithDefaultValue(DateAutofillContentType.None).AsProperty();
        public static readonly BindableProperty IsDateIconVisibleProperty = registrar.Create(e => e.IsDateIconVisible).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty DateIconProperty = registrar.Create(e => e.DateIcon)
            .WhenChanged((DateEdit e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnDateIconPropertyChanged)).AsProperty();
        /// <summary>
        /// Color.Default is the starting icon colour.
        /// </summary>
        public static readonly BindableProperty DateIconColorProperty = registrar.Create(e => e.DateIconColor).WithDefaultValue(Color.Default).AsProperty();

        public DateTime? Date { get => (DateTime?)GetValue(DateProperty); set => SetValue(DateProperty, value); }
        public DateTime MinDate { get => (DateTime)GetValue(MinDateProperty); set => SetValue(MinDateProperty, value); }
        public DateTime MaxDate { get => (DateTime)GetValue(MaxDateProperty); set => SetValue(MaxDateProperty, value); }
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        /// <summary>Whether the native date picker is open; the renderer opens or closes it to match.</summary>
        public bool IsPickerShown { get => (bool)GetValue(IsPickerShownProperty); set => SetValue(IsPickerShownProperty, value); }
        public DateAutofillContentType AutofillContentType { get => (DateAutofillContentType)GetValue(AutofillContentTypeProperty); set => SetValue(AutofillContentTypeProperty, value); }
        public bool IsDateIconVisible { get => (bool)GetValue(IsDateIconVisibleProperty); set => SetValue(IsDateIconVisibleProperty, value); }
        public ImageSource DateIcon { get => (ImageSource)GetValue(DateIconProperty); set => SetValue(DateIconProperty, value); }
        public Color DateIconColor { get => (Color)GetValue(DateIconColorProperty); set => SetValue(DateIconColorProperty, value); }
        /// <summary>When set, opening the picker with no date takes the picker's date at once.</summary>
        internal bool SetDateOnShowDialog { get; set; }

        /// <summary>A handler that sets Handled keeps the picker from opening.</summary>
        public event EventHandler<HandledEventArgs> DateIconClicked;

        /// <summary>
        /// Returns a new DateEditStyle on each call; EditBase decides when and how often to call
        /// it.
        /// </summary>
        protected override EditBaseStyle CreateDefaultThemeStyle() { return new DateEditStyle(this); }

        /// <summary>
        /// Shaped as a property-changed handler so that it can be passed to OnIconChanged. Each
        /// call forwards the changed property's name under IconType.Date.
        /// </summary>
        void OnDateIconPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Date, e.PropertyName);
        }

        /// <summary>
        /// Explicit interface member, so only callers holding the editor as an IDateEditController
        /// can reach it. Handled starts false and every handler gets the same args, so the value
        /// left by the last handler is returned; with no handlers, the result is false.
        /// </summary>
        bool IDateEditController.SendDateIconClicked() {
            var args = new HandledEventArgs(false);
            DateIconClicked?.Invoke(this, args);
            return args.Handled;
        }
        /// <summary>
        /// True once any handler is attached, which lets a caller tell a click no handler marked
        /// handled apart from one with no listeners at all.
        /// </summary>
        bool IDateEditController.HasDateIconClickedHandler => DateIconClicked != null;
    }
}
