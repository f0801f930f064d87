using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Time editor over a Forms TimePicker. Time is null until one is picked (or, with
    /// SetTimeOnShowDialog, until the picker is opened); Format is the display pattern.
    /// </summary>
    public class TimeEdit : EditBase, ITimeEditController {
        static readonly BindableRegistrar<TimeEdit> registrar = BindableRegistrar.New<TimeEdit>();
        public static readonly BindableProperty TimeProperty = registrar.Create(e => e.Time).WithDefaultBinding(BindingMode.TwoWay).WhenChanged(e => e.UpdatePicker()).AsProperty();
        public static readonly BindableProperty TimeFormatModeProperty = registrar.Create(e => e.TimeFormatMode).WithDefaultValue(TimeFormatMode.Auto).WhenChanged(e => e.UpdatePicker()).AsProperty();

        readonly TimePicker picker = new TimePicker() { BackgroundColor = Color.Transparent };
        string format;

        public TimeEdit() {
            picker.PropertyChanged += (s, e) => {
                if(e.PropertyName == TimePicker.TimeProperty.PropertyName && picker.IsFocused)
                    Time = picker.Time;
            };
            picker.Unfocused += (s, e) => Time = picker.Time;
            picker.Focused += (s, e) => { if(SetTimeOnShowDialog && Time == null) Time = picker.Time; };
            EditorView = picker;
            UpdatePicker();
        }

        public TimeSpan? Time { get => (TimeSpan?)GetValue(TimeProperty); set => SetValue(TimeProperty, value); }
        public TimeFormatMode TimeFormatMode { get => (TimeFormatMode)GetValue(TimeFormatModeProperty); set => SetValue(TimeFormatModeProperty, value); }
        /// <summary>Display pattern; by default chosen from TimeFormatMode (24-hour or not).</summary>
        public string Format { get { return format; } set { format = value; UpdatePicker(); } }
        internal bool SetTimeOnShowDialog { get; set; }

        /// <summary>A handler that sets Handled keeps the picker from opening.</summary>
        public event EventHandler<HandledEventArgs> TimeIconClicked;

        protected override bool HasValue { get { return Time != null; } }
        protected override void ClearValue() { Time = null; }
        protected override EditBaseStyle CreateDefaultThemeStyle() { return new TimeEditStyle(this); }

        void UpdatePicker() {
            picker.Format = format ?? (Internal.EditorsHelper.GetIs24HourFormat(TimeFormatMode) ? "HH:mm" : "h:mm tt");
            if(Time != null)
                picker.Time = Time.Value;
            UpdateIcons();
        }

        bool ITimeEditController.SendTimeIconClicked() {
            var args = new HandledEventArgs(false);
            TimeIconClicked?.Invoke(this, args);
            if(!args.Handled)
                picker.Focus();
            return args.Handled;
        }
        bool ITimeEditController.HasTimeIconClickedHandler => TimeIconClicked != null;
    }
}
