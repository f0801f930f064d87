/*
 * A themed button view whose look and behavior sit in bindable properties built from one shared
 * registrar. Input arrives through the IButtonController methods: press and release set the
 * read-only IsPressed, which switches the visual state and then raises Pressed or Released, and
 * click runs the bound command before raising Clicked. IsEnabled follows the command's CanExecute,
 * re-evaluated when the command, its CanExecuteChanged event or CommandParameter changes, and
 * every controller call is ignored while disabled. Content and Icon receive the button's binding
 * context, and changes on the icon source are re-raised through an internal event.
 */
using System.Windows.Input;
using DevExpress.Utils;
using DevExpress.XamarinForms.Editors.Themes;
using DevExpress.XamarinForms.Core.Themes;
using System;
using Xamarin.Forms;
using System.ComponentModel;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// A child element in XAML is assigned to Content.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class SimpleButton : View, IButtonController {
        /// <summary>
        /// Shared registrar from which every bindable property of this class is built, each keyed
        /// by a lambda that selects the matching CLR property.
        /// </summary>
        static readonly BindableRegistrar<SimpleButton> builder = BindableRegistrar.New<SimpleButton>();
        /// <summary>
        /// IsPressed is read-only: it can be set only through this key, which the private setter
        /// uses, and every change re-runs ChangeVisualState via OnIsPressedChanged.
        /// </summary>
        public static readonly BindablePropertyKey IsPressedPropertyKey = builder.Create(it => it.IsPressed)
           .WithDefaultValue(false)
           .WhenChanged(it => it.OnIsPressedChanged())
           .AsReadOnlyProperty();
        /// <summary>
        /// Public handle for reading and binding IsPressed; it cannot be used to set the value.
        /// </summary>
        public static readonly BindableProperty IsPressedProperty = IsPressedPropertyKey.BindableProperty;
        public static readonly BindableProperty TextProperty = builder.Create(it => it.Text)
            .WithDefaultValue(default(string))
            .AsProperty();
        /// <summary>
        /// On every change, OnIconChanged moves the PropertyChanged subscription from the old image
        /// source to the new one.
        /// </summary>
        public static readonly BindableProperty IconProperty = builder.Create(it => it.Icon)
            .WithDefaultValue(default(ImageSource))
            .WhenChanged((e, o, n) => e.OnIconChanged(o, n))
            .AsProperty();
        /// <summary>
        /// A new Content view is made a child of this button in OnContentChanged.
        /// </summary>
        public static readonly BindableProperty ContentProperty = builder.Create(it => it.Content)
            .WithDefaultValue(default(View))
            .WhenChanged(it => it.OnContentChanged())
            .AsProperty();
        public static readonly BindableProperty CornerModeProperty = builder.Create(it => it.CornerMode)
            .WithDefaultValue(CornerMode.Round)
            .AsProperty();
        public static readonly BindableProperty PressedBackgroundColorProperty = builder.Create(it => it.PressedBackgroundColor)
            .WithDefaultValue(DXColor.Default)
            .AsProperty();
        public static readonly BindableProperty DisabledBackgroundColorProperty = builder.Create(it => it.DisabledBackgroundColor)
            .WithDefaultValue(DXColor.Default)
            .AsProperty();
        public static readonly BindableProperty TextColorProperty = builder.Create(it => it.TextColor)
            .WithDefaultValue(DXColor.Default)
            .AsProperty();
        public static readonly BindableProperty PressedTextColorProperty = builder.Create(it => it.PressedTextColor)
            .WithDefaultValue(DXColor.Default)
            .AsProperty();
        public static readonly BindableProperty DisabledTextColorProperty = builder.Create(it => it.DisabledTextColor)
            .WithDefaultValue(DXColor.Default)
            .AsProperty();
        /// <summary>
        /// Unlike the other color properties, which default to DXColor.Default, IconColor defaults
        /// to DXColor.NullColor.
        /// </summary>
        public static readonly BindableProperty IconColorProperty = builder.Create(it => it.IconColor)
            .WithDefaultValue(DXColor.NullColor)
            .AsProperty();
        public static readonly BindableProperty PressedIconColorProperty = builder.Create(it => it.PressedIconColor)
            .WithDefaultValue(DXColor.Default)
            .AsProperty();
        public static readonly BindableProperty DisabledIconColorProperty = builder.Create(it => it.DisabledIconColor)
            .WithDefaultValue(DXColor.Default)
            .AsProperty();
        public static readonly BindableProperty BorderColorProperty = builder.Create(it => it.BorderColor)
            .WithDefaultValue(DXColor.Default)
            .AsProperty();
        public static readonly BindableProperty PressedBorderColorProperty = builder.Create(it => it.PressedBorderColor)
           .WithDefaultValue(DXColor.Default)
           .AsProperty();
        public static readonly BindableProperty DisabledBorderColorProperty = builder.Create(it => it.DisabledBorderColor)
            .WithDefaultValue(DXColor.Default)
            .AsProperty();
        public static readonly BindableProperty CornerRadiusProperty = builder.Create(it => it.CornerRadius)
           .WithDefaultValue(default(CornerRadius))
           .AsProperty();
        public static readonly BindableProperty BorderThicknessProperty = builder.Create(it => it.BorderThickness)
            .WithDefaultValue(0d)
            .AsProperty();
        public static readonly BindableProperty PaddingProperty = builder.Create(it => it.Padding)
            .WithDefaultValue(default(Thickness))
            .AsProperty();
        public static readonly BindableProperty IconVisibleProperty = builder.Create(it => it.IconVisible)
            .WithDefaultValue(true)
            .AsProperty();
        public static readonly BindableProperty IconIndentProperty = builder.Create(it => it.IconIndent)
            .WithDefaultValue(0d)
            .AsProperty();
        public static readonly BindableProperty IconHorizontalPositionProperty = builder.Create(it => it.IconHorizontalPosition)
            .WithDefaultValue(IconHorizontalPosition.Left)
            .AsProperty();
        /// <summary>
        /// WhenChanging runs while the old command is still set, so its CanExecuteChanged handler
        /// is detached before OnCommandChanged attaches to the new command.
        /// </summary>
        public static readonly BindableProperty CommandProperty = builder.Create(it => it.Command)
            .WithDefaultValue(default(ICommand))
            .WhenChanged(it => it.OnCommandChanged())
            .WhenChanging(it => it.OnCommandChanging())
            .AsProperty();
        /// <summary>
        /// A new parameter can change what CanExecute returns, so IsEnabled is recomputed at once.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty = builder.Create(it => it.CommandParameter)
            .WithDefaultValue(default(object))
            .WhenChanged(it => it.OnCommandCanExecuteChanged(it, EventArgs.Empty))
            .AsProperty();
        public static readonly BindableProperty FontAttributesProperty = builder.Create(it => it.FontAttributes)
            .WithDefaultValue(FontAttributes.None)
            .AsProperty();
        public static readonly BindableProperty FontFamilyProperty = builder.Create(it => it.FontFamily)
            .WithDefaultValue(default(string))
            .AsProperty();
        /// <summary>
        /// The default equals double.MinValue.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = builder.Create(it => it.FontSize)
            .WithDefaultValue(-1.7976931348623157E+308)
            .AsProperty();
        public static readonly BindableProperty VerticalContentAlignmentProperty = builder.Create(it => it.VerticalContentAlignment)
            .WithDefaultValue(TextAlignment.Center)
            .AsProperty();
        public static readonly BindableProperty HorizontalContentAlignmentProperty = builder.Create(it => it.HorizontalContentAlignment)
            .WithDefaultValue(TextAlignment.Center)
            .AsProperty();
        public static readonly BindableProperty ShowShadowProperty = builder.Create(it => it.ShowShadow)
            .WithDefaultValue(false)
            .AsProperty();
        public static readonly BindableProperty UseRippleEffectProperty = builder.Create(it => it.UseRippleEffect)
            .WithDefaultValue(true)
            .AsProperty();

        /// <summary>
        /// Loads the core theme through its singleton loader, then builds the default style for
        /// this instance; DefaultThemeStyle has no setter, so this is its only assignment.
        /// </summary>
        public SimpleButton() {
            ThemeLoader<StylesCore>.Instance.LoadTheme();
            DefaultThemeStyle = new SimpleButtonStyle(this);
        }

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public View Content {
            get { return (View)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public CornerMode CornerMode {
            get { return (CornerMode)GetValue(CornerModeProperty); }
            set { SetValue(CornerModeProperty, value); }
        }

        public Color PressedBackgroundColor {
            get { return (Color)GetValue(PressedBackgroundColorProperty); }
            set { SetValue(PressedBackgroundColorProperty, value); }
        }

        public Color DisabledBackgroundColor {
            get { return (Color)GetValue(DisabledBackgroundColorProperty); }
            set { SetValue(DisabledBackgroundColorProperty, value); }
        }

        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public Color PressedTextColor {
            get { return (Color)GetValue(PressedTextColorProperty); }
            set { SetValue(PressedTextColorProperty, value); }
        }

        public Color DisabledTextColor {
            get { return (Color)GetValue(DisabledTextColorProperty); }
            set { SetValue(DisabledTextColorProperty, value); }
        }

        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public Color PressedBorderColor {
            get { return (Color)GetValue(PressedBorderColorProperty); }
            set { SetValue(PressedBorderColorProperty, value); }
        }

        public Color DisabledBorderColor {
            get { return (Color)GetValue(DisabledBorderColorProperty); }
            set { SetValue(DisabledBorderColorProperty, value); }
        }

        public CornerRadius CornerRadius {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        public double BorderThickness {
            get { return (double)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }

        public Thickness Padding {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }

        public ImageSource Icon {
            get { return (ImageSource)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }

        public Color PressedIconColor {
            get { return (Color)GetValue(PressedIconColorProperty); }
            set { SetValue(PressedIconColorProperty, value); }
        }

        public Color DisabledIconColor {
            get { return (Color)GetValue(DisabledIconColorProperty); }
            set { SetValue(DisabledIconColorProperty, value); }
        }

        public double IconIndent {
            get { return (double)GetValue(IconIndentProperty); }
            set { SetValue(IconIndentProperty, value); }
        }

        public IconHorizontalPosition IconHorizontalPosition {
            get { return (IconHorizontalPosition)GetValue(IconHorizontalPositionProperty); }
            set { SetValue(IconHorizontalPositionProperty, value); }
        }

        public bool IconVisible {
            get { return (bool)GetValue(IconVisibleProperty); }
            set { SetValue(IconVisibleProperty, value); }
        }

        public ICommand Command {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public FontAttributes FontAttributes {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }

        public string FontFamily {
            get { return (string)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        /// <summary>
        /// Lets XAML give FontSize as a named size as well as a number, through the Xamarin.Forms
        /// FontSizeConverter.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double FontSize {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public bool ShowShadow {
            get { return (bool)GetValue(ShowShadowProperty); }
            set { SetValue(ShowShadowProperty, value); }
        }

        public bool UseRippleEffect {
            get { return (bool)GetValue(UseRippleEffectProperty); }
            set { SetValue(UseRippleEffectProperty, value); }
        }

        /// <summary>
        /// Set only by SendPressed and SendReleased, through the private setter and the read-only
        /// key.
        /// </summary>
        public bool IsPressed {
            get { return (bool)GetValue(IsPressedProperty); }
            private set { SetValue(IsPressedPropertyKey, value); }
        }

        public TextAlignment VerticalContentAlignment {
            get { return (TextAlignment)GetValue(VerticalContentAlignmentProperty); }
            set { SetValue(VerticalContentAlignmentProperty, value); }
        }

        public TextAlignment HorizontalContentAlignment {
            get { return (TextAlignment)GetValue(HorizontalContentAlignmentProperty); }
            set { SetValue(HorizontalContentAlignmentProperty, value); }
        }

        internal SimpleButtonStyle DefaultThemeStyle { get; }

        /// <summary>
        /// Setting Parent places the content in the element tree under this button; a null Content
        /// is skipped.
        /// </summary>
        protected virtual void OnContentChanged() {
            if(Content != null) {
                Content.Parent = this;
            }
        }

        /// <summary>
        /// After the base update, the new BindingContext is pushed to Content and Icon as an
        /// inherited context, so bindings declared on them resolve against the button's context.
        /// Null children are skipped inside SetInheritedContext.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(Content);
            SetInheritedContext(Icon);
        }

        /// <summary>
        /// Pressed wins only while the button is enabled. A disabled button that is still marked
        /// pressed, or any unpressed button, falls back to the base states such as Normal or
        /// Disabled.
        /// </summary>
        protected override void ChangeVisualState() {
            if(IsEnabled && this.IsPressed) {
                VisualStateManager.GoToState(this, "Pressed");
                return;
            }
            base.ChangeVisualState();
        }

        /// <summary>
        /// Keeps one icon source subscribed at a time: the old source is detached before the new
        /// one is attached and given the current context. Example: after swapping icon A for B,
        /// later changes on A no longer raise IconPropertyChanged.
        /// </summary>
        protected void OnIconChanged(ImageSource oldSource, ImageSource newSource) {
            if(oldSource != null) {
                oldSource.PropertyChanged -= OnIconPropertyChanged;
            }
            if(newSource != null) {
                newSource.PropertyChanged += OnIconPropertyChanged;
                SetInheritedContext(newSource);
            }
        }

        /// <summary>
        /// Gives the object the button's current BindingContext as an inherited value; null is
        /// ignored, so callers may pass Content or Icon without checking.
        /// </summary>
        protected void SetInheritedContext(BindableObject bindableObject) {
            if(bindableObject != null)
                BindableObject.SetInheritedBindingContext(bindableObject, BindingContext);
        }

        /// <summary>
        /// Forwards a change on the icon source's own properties under the same property name.
        /// </summary>
        void OnIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconSourcePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Internal, so other code in the assembly can raise it as well; with no subscribers
        /// nothing is invoked.
        /// </summary>
        internal void RaiseIconSourcePropertyChanged(string propertyName) {
            IconPropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Reached only through the IsPressed change callback, so the state is re-evaluated each
        /// time the pressed flag flips.
        /// </summary>
        void OnIsPressedChanged() {
            ChangeVisualState();
        }

        /// <summary>
        /// With no command nothing can veto the button, so it is set back to enabled. With a
        /// command it subscribes and evaluates CanExecute at once, so IsEnabled is right before the
        /// command's first event.
        /// </summary>
        void OnCommandChanged() {
            if(Command == null) {
                SetValueFromRenderer(IsEnabledProperty, true);
                return;
            }
            Command.CanExecuteChanged += OnCommandCanExecuteChanged;
            OnCommandCanExecuteChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs while the outgoing command is still the current value, so the handler is removed
        /// from that command; otherwise the old command would keep setting IsEnabled.
        /// </summary>
        void OnCommandChanging() {
            if(Command != null)
                Command.CanExecuteChanged -= OnCommandCanExecuteChanged;
        }

        /// <summary>
        /// IsEnabled mirrors CanExecute(CommandParameter). For example, a command that returns
        /// false disables the button, and it then ignores every controller call. A null command
        /// leaves IsEnabled as it is.
        /// </summary>
        void OnCommandCanExecuteChanged(object sender, EventArgs e) {
            if(Command != null)
                SetValue(IsEnabledProperty, Command.CanExecute(CommandParameter));
        }

        public event EventHandler Pressed;
        public event EventHandler Released;
        public event EventHandler Clicked;
        /// <summary>
        /// Relays PropertyChanged events of the current Icon source, with this button as sender.
        /// </summary>
        internal event PropertyChangedEventHandler IconPropertyChanged;

        /// <summary>
        /// Clicked is raised for any enabled button, even when there is no command or CanExecute
        /// returns false; only Execute depends on CanExecute, which is checked again at click time.
        /// </summary>
        void IButtonController.SendClicked() {
            if(!IsEnabled)
                return;

            if(Command?.CanExecute(CommandParameter) ?? false)
                Command?.Execute(CommandParameter);

            RaiseClicked();
        }

        /// <summary>
        /// Setting IsPressed triggers OnIsPressedChanged, so the Pressed visual state is applied
        /// before the Pressed event fires.
        /// </summary>
        void IButtonController.SendPressed() {
            if(!IsEnabled)
                return;
            IsPressed = true;

            RaisePressed();
        }

        /// <summary>
        /// Clearing IsPressed returns the view to its base visual state before Released is raised.
        /// </summary>
        void IButtonController.SendReleased() {
            if(!IsEnabled)
                return;
            IsPressed = false;
            RaiseReleased();
        }

        void RaiseClicked() {
            Clicked?.Invoke(this, EventArgs.Empty);
        }

        void RaisePressed() {
            Pressed?.Invoke(this, EventArgs.Empty);
        }

        void RaiseReleased() {
            Released?.Invoke(this, EventArgs.Empty);
        }
    }
}
