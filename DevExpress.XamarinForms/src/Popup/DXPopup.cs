/*
 * Holds the settings and events a popup renderer works from. The bindable properties describe
 * placement, scrim, shadow, corners and animation, and the internal Raise methods fire the public
 * events. Opening and Closing share one CancelEventArgs among their handlers and report back
 * whether to proceed; Opened, Closed and the four animation events only notify. DXPopupStyle,
 * created lazily once per popup, hands the popup's current values to the renderer through its
 * Actual getters. The constructor loads the StylesCore theme before the shadow colour is tied to a
 * resource key.
 */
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
        /// <summary>
        /// Two-way by default, so a bound source value is updated whenever IsOpen changes on the
        /// popup.
        /// </summary>
        public static readonly BindableProperty IsOpenProperty = registrar.Create(p => p.IsOpen).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty PlacementTargetProperty = registrar.Create(p => p.PlacementTarget).AsProperty();
        public static readonly BindableProperty PlacementProperty = registrar.Create(p => p.Placement).WithDefaultValue(Placement.Bottom).AsProperty();
        public static readonly BindableProperty HorizontalAlignmentProperty = registrar.Create(p => p.HorizontalAlignment).WithDefaultValue(PopupHorizontalAlignment.Default).AsProperty();
        public static readonly BindableProperty VerticalAlignmentProperty = registrar.Create(p => p.VerticalAlignment).WithDefaultValue(PopupVerticalAlignment.Default).AsProperty();
        public static readonly BindableProperty AllowScrimProperty = registrar.Create(p => p.AllowScrim).WithDefaultValue(true).AsProperty();
        /// <summary>
        /// The default scrim is black with alpha 0x5E (94 of 255), about 37% opaque.
        /// </summary>
        public static readonly BindableProperty ScrimColorProperty = registrar.Create(p => p.ScrimColor).WithDefaultValue(Color.FromRgba(0, 0, 0, 0x5E)).AsProperty();
        public static readonly BindableProperty AllowShadowProperty = registrar.Create(p => p.AllowShadow).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty ShadowColorProperty = registrar.Create(p => p.ShadowColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty AllowAnimationProperty = registrar.Create(p => p.AllowAnimation).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty CornerRadiusProperty = registrar.Create(p => p.CornerRadius).WithDefaultValue(new CornerRadius(4)).AsProperty();
        /// <summary>
        /// Given no default value here, unlike the vertical threshold's 8.
        /// </summary>
        public static readonly BindableProperty PlacementHorizontalThresholdProperty = registrar.Create(p => p.PlacementHorizontalThreshold).AsProperty();
        public static readonly BindableProperty PlacementVerticalThresholdProperty = registrar.Create(p => p.PlacementVerticalThreshold).WithDefaultValue(8d).AsProperty();
        public static readonly BindableProperty ShadowRadiusProperty = registrar.Create(p => p.ShadowRadius).WithDefaultValue(8d).AsProperty();
        public static readonly BindableProperty ShadowHorizontalOffsetProperty = registrar.Create(p => p.ShadowHorizontalOffset).AsProperty();
        public static readonly BindableProperty ShadowVerticalOffsetProperty = registrar.Create(p => p.ShadowVerticalOffset).WithDefaultValue(2d).AsProperty();
        public static readonly BindableProperty AnimationDurationProperty = registrar.Create(p => p.AnimationDuration).WithDefaultValue(TimeSpan.FromMilliseconds(200)).AsProperty();

        public DXPopup() {
            // The theme loader singleton loads StylesCore before the dynamic resource below is
            // attached, so those resources are in place before ShadowColor starts following a
            // resource key.
            ThemeLoader<Editors.Themes.StylesCore>.Instance.LoadTheme();
            // ShadowColor follows this resource until a value is set directly, which replaces the
            // link. A missing key leaves the Color.Default default in place.
            SetDynamicResource(ShadowColorProperty, "DXPopupShadowColor");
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
        /// <summary>The least space, in dp, kept between the popup and the window's sides.</summary>
        public double PlacementHorizontalThreshold { get => (double)GetValue(PlacementHorizontalThresholdProperty); set => SetValue(PlacementHorizontalThresholdProperty, value); }
        public double PlacementVerticalThreshold { get => (double)GetValue(PlacementVerticalThresholdProperty); set => SetValue(PlacementVerticalThresholdProperty, value); }
        public double ShadowRadius { get => (double)GetValue(ShadowRadiusProperty); set => SetValue(ShadowRadiusProperty, value); }
        public double ShadowHorizontalOffset { get => (double)GetValue(ShadowHorizontalOffsetProperty); set => SetValue(ShadowHorizontalOffsetProperty, value); }
        public double ShadowVerticalOffset { get => (double)GetValue(ShadowVerticalOffsetProperty); set => SetValue(ShadowVerticalOffsetProperty, value); }
        public TimeSpan AnimationDuration { get => (TimeSpan)GetValue(AnimationDurationProperty); set => SetValue(AnimationDurationProperty, value); }

        /// <summary>
        /// Created on first read and then reused, so each popup has one DXPopupStyle, which reads
        /// the popup's values live.
        /// </summary>
        internal DXPopupStyle DefaultThemeStyle { get { return defaultThemeStyle ?? (defaultThemeStyle = new DXPopupStyle(this)); } }
        DXPopupStyle defaultThemeStyle;

        public event EventHandler<CancelEventArgs> Opening;
        public event EventHandler Opened;
        public event EventHandler<CancelEventArgs> Closing;
        public event EventHandler Closed;
        public event EventHandler OpeningAnimationStarting;
        public event EventHandler OpeningAnimationCompleted;
        public event EventHandler ClosingAnimationStarting;
        public event EventHandler ClosingAnimationCompleted;

        /// <summary>Raised by the renderer before the native popup opens; false when a handler cancels it.</summary>
        internal bool RaiseOpening() {
            // One args object passes through every handler in turn, so a later handler can clear a
            // Cancel that an earlier one set; only the value left after the last handler counts.
            // With no handlers, Cancel stays false and the method returns true.
            var args = new CancelEventArgs();
            Opening?.Invoke(this, args);
            return !args.Cancel;
        }
        internal void RaiseOpened() { Opened?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Same contract as RaiseOpening: true means the close may go ahead.
        /// </summary>
        internal bool RaiseClosing() {
            var args = new CancelEventArgs();
            Closing?.Invoke(this, args);
            return !args.Cancel;
        }
        internal void RaiseClosed() { Closed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// These four only notify; nothing a handler does with them changes the animation.
        /// </summary>
        internal void RaiseOpeningAnimationStarting() { OpeningAnimationStarting?.Invoke(this, EventArgs.Empty); }
        internal void RaiseOpeningAnimationCompleted() { OpeningAnimationCompleted?.Invoke(this, EventArgs.Empty); }
        internal void RaiseClosingAnimationStarting() { ClosingAnimationStarting?.Invoke(this, EventArgs.Empty); }
        internal void RaiseClosingAnimationCompleted() { ClosingAnimationCompleted?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The values the popup's renderer draws with: the popup's own (no theme keys of its own yet).</summary>
    public class DXPopupStyle {
        /// <summary>
        /// The popup this style reads from, set once in the constructor. There is no null check, so
        /// a null owner fails on the first Actual read.
        /// </summary>
        readonly DXPopup owner;
        public DXPopupStyle(DXPopup owner) { this.owner = owner; }

        /// <summary>
        /// Each getter returns the popup's current value, so ActualShadowColor follows the dynamic
        /// resource bound in the DXPopup constructor until ShadowColor is set directly.
        /// </summary>
        public Color ActualBackgroundColor { get { return owner.BackgroundColor; } }
        public CornerRadius ActualCornerRadius { get { return owner.CornerRadius; } }
        public double ActualPlacementVerticalThreshold { get { return owner.PlacementVerticalThreshold; } }
        public Color ActualScrimColor { get { return owner.ScrimColor; } }
        public Color ActualShadowColor { get { return owner.ShadowColor; } }
        public double ActualShadowRadius { get { return owner.ShadowRadius; } }
        public double ActualShadowHorizontalOffset { get { return owner.ShadowHorizontalOffset; } }
        public double ActualShadowVerticalOffset { get { return owner.ShadowVerticalOffset; } }
        public TimeSpan ActualAnimationDuration { get { return owner.AnimationDuration; } }
    }
}
