using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Popup {
    /// <summary>
    /// Content shown over the page while IsOpen is true, placed against PlacementTarget (or
    /// aligned in the page without one). Opening and Closing may be cancelled; Opened and Closed
    /// follow.
    /// </summary>
    public class DXPopup : ContentView {
        static readonly BindableRegistrar<DXPopup> registrar = BindableRegistrar.New<DXPopup>();
        public static readonly BindableProperty IsOpenProperty = registrar.Create(p => p.IsOpen).WithDefaultBinding(BindingMode.TwoWay)
            .WhenChanged((DXPopup p, bool o, bool n) => p.OnIsOpenChanged(o, n)).AsProperty();
        public static readonly BindableProperty PlacementTargetProperty = registrar.Create(p => p.PlacementTarget).AsProperty();
        public static readonly BindableProperty PlacementProperty = registrar.Create(p => p.Placement).WithDefaultValue(Placement.Bottom).AsProperty();
        public static readonly BindableProperty HorizontalAlignmentProperty = registrar.Create(p => p.HorizontalAlignment).WithDefaultValue(PopupHorizontalAlignment.Default).AsProperty();
        public static readonly BindableProperty VerticalAlignmentProperty = registrar.Create(p => p.VerticalAlignment).WithDefaultValue(PopupVerticalAlignment.Default).AsProperty();
        public static readonly BindableProperty AllowScrimProperty = registrar.Create(p => p.AllowScrim).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty ScrimColorProperty = registrar.Create(p => p.ScrimColor).WithDefaultValue(Color.FromRgba(0, 0, 0, 0x5E)).AsProperty();
        public static readonly BindableProperty AllowShadowProperty = registrar.Create(p => p.AllowShadow).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty ShadowColorProperty = registrar.Create(p => p.ShadowColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty AllowAnimationProperty = registrar.Create(p => p.AllowAnimation).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty CornerRadiusProperty = registrar.Create(p => p.CornerRadius).WithDefaultValue(new CornerRadius(4)).AsProperty();

        public DXPopup() {
            ThemeLoader<Editors.Themes.StylesCore>.Instance.LoadTheme();
            SetDynamicResource(ShadowColorProperty, "DXPopupShadowColor");
            IsVisible = false;
        }

        public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }
        public View PlacementTarget { get => (View)GetValue(PlacementTargetProperty); set => SetValue(PlacementTargetProperty, value); }
        public Placement Placement { get => (Placement)GetValue(PlacementProperty); set => SetValue(PlacementProperty, value); }
        public PopupHorizontalAlignment HorizontalAlignment { get => (PopupHorizontalAlignment)GetValue(HorizontalAlignmentProperty); set => SetValue(HorizontalAlignmentProperty, value); }
        public PopupVerticalAlignment VerticalAlignment { get => (PopupVerticalAlignment)GetValue(VerticalAlignmentProperty); set => SetValue(VerticalAlignmentProperty, value); }
        public bool AllowScrim { get => (bool)GetValue(AllowScrimProperty); set => SetValue(AllowScrimProperty, value); }
        public Color ScrimColor { get => (Color)GetValue(ScrimColorProperty); set => SetValue(ScrimColorProperty, value); }
        public bool AllowShadow { get => (bool)GetValue(AllowShadowProperty); set => SetValue(AllowShadowProperty, value); }
        public Color ShadowColor { get => (Color)GetValue(ShadowColorProperty); set => SetValue(ShadowColorProperty, value); }
        public bool AllowAnimation { get => (bool)GetValue(AllowAnimationProperty); set => SetValue(AllowAnimationProperty, value); }
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }

        public event EventHandler<CancelEventArgs> Opening;
        public event EventHandler Opened;
        public event EventHandler<CancelEventArgs> Closing;
        public event EventHandler Closed;

        bool reverting;

        void OnIsOpenChanged(bool oldValue, bool newValue) {
            if(reverting)
                return;
            var args = new CancelEventArgs();
            (newValue ? Opening : Closing)?.Invoke(this, args);
            if(args.Cancel) {
                reverting = true;
                SetValue(IsOpenProperty, oldValue);
                reverting = false;
                return;
            }
            IsVisible = newValue;
            (newValue ? Opened : Closed)?.Invoke(this, EventArgs.Empty);
        }
    }
}
