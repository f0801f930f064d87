using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Time editor; its renderer's native editor shows the time and opens the picker. Time is null
    /// until one is picked (or, with SetTimeOnShowDialog, until the picker is opened); Format is
    /// the display pattern.
    /// </summary>
    public class TimeEdit : EditBase, ITimeEditController {
        static readonly BindableRegistrar<TimeEdit> registrar = BindableRegistrar.New<TimeEdit>();
        public static readonly BindableProperty TimeProperty = registrar.Create(e => e.Time).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty TimeFormatModeProperty = registrar.Create(e => e.TimeFormatMode).WithDefaultValue(TimeFormatMode.Auto).AsProperty();

        string format;

        public TimeSpan? Time { get => (TimeSpan?)GetValue(TimeProperty); set => SetValue(TimeProperty, value); }
        public TimeFormatMode TimeFormatMode { get => (TimeFormatMode)GetValue(TimeFormatModeProperty); set => SetValue(TimeFormatModeProperty, value); }
        /// <summary>Display pattern; by default chosen from TimeFormatMode (24-hour or not).</summary>
        public string Format { get { return format; } set { format = value; } }
        internal bool SetTimeOnShowDialog { get; set; }

        /// <summary>A handler that sets Handled keeps the picker from opening.</summary>
        public event EventHandler<HandledEventArgs> TimeIconClicked;

        protected override EditBaseStyle CreateDefaultThemeStyle() { return new TimeEditStyle(this); }

        bool ITimeEditController.SendTimeIconClicked() {
            var args = new HandledEventArgs(false);
            TimeIconClicked?.Invoke(this, args);
            return args.Handled;
        }
        bool ITimeEditController.HasTimeIconClickedHandler => TimeIconClicked != null;
    }
}
