/*
 * Implements the shared base of the editors: bindable properties for the box, text, label and
 * icons, plus the plumbing through which the platform renderer (via IEditController) learns about
 * icons and reports taps on them. When StartIcon or EndIcon is replaced, OnIconChanged moves a
 * per-icon PropertyChanged handler to the new image source, gives it the editor's binding context
 * and raises IconPropertyChanged. Adding or removing an icon click handler raises
 * IconClickedHandlerChanged so the renderer can re-read the Has...Handler flags. Taps arrive
 * through the Send... methods, which raise the public events; an unhandled clear tap falls back to
 * ClearIconCommand. The theme style is built lazily on first read of DefaultThemeStyle.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.Utils;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>Tells which icon's click handler was attached or removed.</summary>
    public class IconClickedEventArgs : EventArgs {
        internal IconClickedEventArgs(IconType iconType) { IconType = iconType; }
        internal IconType IconType { get; }
    }
    /// <summary>Tells which property of which icon's image source changed.</summary>
    public class IconPropertyChangedArgs : EventArgs {
        internal IconPropertyChangedArgs(IconType iconType, string propertyName) {
            IconType = iconType;
            PropertyName = propertyName;
        }
        internal IconType IconType { get; }
        /// <summary>
        /// Null when the icon's whole image source was replaced rather than one of its properties,
        /// because OnIconChanged reports the swap with a null property name.
        /// </summary>
        public string PropertyName { get; }
    }

    /// <summary>
    /// Base of the editors; its renderer's native editor draws the box, label, editor and icons.
    /// Values set on the editor win over the theme; the theme is read through DefaultThemeStyle.
    /// </summary>
    public abstract class EditBase : ContentView, IEditController {
        /// <summary>
        /// Every property below is declared by naming its accessor in Create and then chaining a
        /// default value, a change callback or both before AsProperty.
        /// </summary>
        static readonly BindableRegistrar<EditBase> registrar = BindableRegistrar.New<EditBase>();

        public static readonly BindableProperty BoxModeProperty = registrar.Create(e => e.BoxMode).WithDefaultValue(BoxMode.Outlined).AsProperty();
        /// <summary>
        /// Thickness(12, 4) means 12 on the left and right and 4 on the top and bottom.
        /// </summary>
        public static readonly BindableProperty BoxPaddingProperty = registrar.Create(e => e.BoxPadding).WithDefaultValue(new Thickness(12, 4)).AsProperty();
        public static readonly BindableProperty BorderColorProperty = registrar.Create(e => e.BorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty BorderThicknessProperty = registrar.Create(e => e.BorderThickness).WithDefaultValue(1d).AsProperty();
        public static readonly BindableProperty FocusedBorderColorProperty = registrar.Create(e => e.FocusedBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        /// <summary>
        /// Focused thickness defaults to 2 against 1 for the normal border, so focus thickens the
        /// outline unless either is changed.
        /// </summary>
        public static readonly BindableProperty FocusedBorderThicknessProperty = registrar.Create(e => e.FocusedBorderThickness).WithDefaultValue(2d).AsProperty();
        /// <summary>
        /// The change callback only calls a virtual that does nothing here, so subclasses can react
        /// to a new radius without re-registering the property.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = registrar.Create(e => e.CornerRadius).WithDefaultValue(new CornerRadius(4)).WhenChanged(e => e.OnCornerRadiusChanged()).AsProperty();
        public static readonly BindableProperty TextColorProperty = registrar.Create(e => e.TextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty TextFontSizeProperty = registrar.Create(e => e.TextFontSize).WithDefaultValue(16d).AsProperty();
        public static readonly BindableProperty TextFontAttributesProperty = registrar.Create(e => e.TextFontAttributes).WithDefaultValue(FontAttributes.None).AsProperty();
        public static readonly BindableProperty TextFontFamilyProperty = registrar.Create(e => e.TextFontFamily).AsProperty();
        public static readonly BindableProperty HorizontalTextAlignmentProperty = registrar.Create(e => e.HorizontalTextAlignment).WithDefaultValue(TextAlignment.Start).AsProperty();
        public static readonly BindableProperty VerticalTextAlignmentProperty = registrar.Create(e => e.VerticalTextAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
        public static readonly BindableProperty PlaceholderTextProperty = registrar.Create(e => e.PlaceholderText).AsProperty();
        public static readonly BindableProperty LabelTextProperty = registrar.Create(e => e.LabelText).AsProperty();
        public static readonly BindableProperty IsLabelFloatingProperty = registrar.Create(e => e.IsLabelFloating).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty IsReadOnlyProperty = registrar.Create(e => e.IsReadOnly).WithDefaultValue(false).AsProperty();
        /// <summary>
        /// Same pattern as CornerRadius: a virtual hook that is empty in this class.
        /// </summary>
        public static readonly BindableProperty CharacterCasingProperty = registrar.Create(e => e.CharacterCasing).WithDefaultValue(CharacterCasing.Normal).WhenChanged(e => e.OnCharacterCasingChanged()).AsProperty();
        public static readonly BindableProperty ReturnTypeProperty = registrar.Create(e => e.ReturnType).WithDefaultValue(ReturnType.Default).AsProperty();
        public static readonly BindableProperty ClearIconVisibilityProperty = registrar.Create(e => e.ClearIconVisibility).WithDefaultValue(IconVisibility.Auto).AsProperty();
        public static readonly BindableProperty ClearIconCommandProperty = registrar.Create(e => e.ClearIconCommand).AsProperty();
        /// <summary>
        /// The callback receives old and new sources, so the PropertyChanged handler can be moved
        /// off the old one; OnStartIconPropertyChanged tags inner changes as IconType.Start.
        /// </summary>
        public static readonly BindableProperty StartIconProperty = registrar.Create(e => e.StartIcon)
            .WhenChanged((EditBase e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnStartIconPropertyChanged)).AsProperty();
        /// <summary>
        /// A new color is pushed into a font start icon at once through UpdateIcons, not only when
        /// the icon itself changes.
        /// </summary>
        public static readonly BindableProperty StartIconColorProperty = registrar.Create(e => e.StartIconColor).WithDefaultValue(DXColor.Default).WhenChanged(e => e.UpdateIcons()).AsProperty();
        /// <summary>
        /// The key is internal, so only this assembly can write DisplayText; outside code gets the
        /// read-only DisplayTextProperty below.
        /// </summary>
        internal static readonly BindablePropertyKey DisplayTextPropertyKey = registrar.Create(e => e.DisplayText).AsReadOnlyProperty();
        public static readonly BindableProperty DisplayTextProperty = DisplayTextPropertyKey.BindableProperty;
        /// <summary>
        /// Registered as an ordinary writable property; only the CLR setter is internal, so
        /// SetValue on BoxMarginProperty still works from anywhere.
        /// </summary>
        public static readonly BindableProperty BoxMarginProperty = registrar.Create(e => e.BoxMargin).AsProperty();
        public static readonly BindableProperty EndIconProperty = registrar.Create(e => e.EndIcon)
            .WhenChanged((EditBase e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnEndIconPropertyChanged)).AsProperty();

        /// <summary>
        /// Null until DefaultThemeStyle is first read, then reused for the editor's lifetime.
        /// </summary>
        EditBaseStyle defaultThemeStyle;
        /// <summary>
        /// Backing delegates for the custom event accessors below; keeping them private lets every
        /// add and remove go through OnIconHandlerChanged.
        /// </summary>
        event EventHandler startIconClicked, endIconClicked, errorIconClicked;
        event EventHandler<HandledEventArgs> clearIconClicked;

        /// <summary>
        /// Raised by RaiseCompleted, which subclasses and IEditController.SendCompleted call.
        /// </summary>
        public event EventHandler Completed;
        internal event EventHandler<IconClickedEventArgs> IconClickedHandlerChanged;
        internal event EventHandler<IconPropertyChangedArgs> IconPropertyChanged;

        /// <summary>
        /// Runs for every editor instance, so the StylesCore theme is loaded before any style
        /// lookup even if Initializer.Init was not called.
        /// </summary>
        protected EditBase() {
            ThemeLoader<StylesCore>.Instance.LoadTheme();
        }

        public BoxMode BoxMode { get => (BoxMode)GetValue(BoxModeProperty); set => SetValue(BoxModeProperty, value); }
        public Thickness BoxPadding { get => (Thickness)GetValue(BoxPaddingProperty); set => SetValue(BoxPaddingProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public double BorderThickness { get => (double)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
        public Color FocusedBorderColor { get => (Color)GetValue(FocusedBorderColorProperty); set => SetValue(FocusedBorderColorProperty, value); }
        public double FocusedBorderThickness { get => (double)GetValue(FocusedBorderThicknessProperty); set => SetValue(FocusedBorderThicknessProperty, value); }
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double TextFontSize { get => (double)GetValue(TextFontSizeProperty); set => SetValue(TextFontSizeProperty, value); }
        public FontAttributes TextFontAttributes { get => (FontAttributes)GetValue(TextFontAttributesProperty); set => SetValue(TextFontAttributesProperty, value); }
        public string TextFontFamily { get => (string)GetValue(TextFontFamilyProperty); set => SetValue(TextFontFamilyProperty, value); }
        public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
        public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
        public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }
        public string LabelText { get => (string)GetValue(LabelTextProperty); set => SetValue(LabelTextProperty, value); }
        public bool IsLabelFloating { get => (bool)GetValue(IsLabelFloatingProperty); set => SetValue(IsLabelFloatingProperty, value); }
        public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
        public CharacterCasing CharacterCasing { get => (CharacterCasing)GetValue(CharacterCasingProperty); set => SetValue(CharacterCasingProperty, value); }
        public ReturnType ReturnType { get => (ReturnType)GetValue(ReturnTypeProperty); set => SetValue(ReturnTypeProperty, value); }
        public IconVisibility ClearIconVisibility { get => (IconVisibility)GetValue(ClearIconVisibilityProperty); set => SetValue(ClearIconVisibilityProperty, value); }
        /// <summary>Executed after a clear-icon tap that no ClearIconClicked handler took over.</summary>
        public ICommand ClearIconCommand { get => (ICommand)GetValue(ClearIconCommandProperty); set => SetValue(ClearIconCommandProperty, value); }
        public ImageSource StartIcon { get => (ImageSource)GetValue(StartIconProperty); set => SetValue(StartIconProperty, value); }
        public Color StartIconColor { get => (Color)GetValue(StartIconColorProperty); set => SetValue(StartIconColorProperty, value); }
        public ImageSource EndIcon { get => (ImageSource)GetValue(EndIconProperty); set => SetValue(EndIconProperty, value); }
        /// <summary>The text the native editor shows for the value (formatted, masked); set by the renderer.</summary>
        public string DisplayText { get => (string)GetValue(DisplayTextProperty); internal set => SetValue(DisplayTextPropertyKey, value); }
        /// <summary>The space around the native editor's box, in dp; set by the renderer.</summary>
        public Thickness BoxMargin { get => (Thickness)GetValue(BoxMarginProperty); internal set => SetValue(BoxMarginProperty, value); }

        /// <summary>
        /// Each add and remove, including removing a handler never added, notifies the renderer so
        /// it can re-read HasStartIconClickedHandler.
        /// </summary>
        public event EventHandler StartIconClicked { add { startIconClicked += value; OnIconHandlerChanged(IconType.Start); } remove { startIconClicked -= value; OnIconHandlerChanged(IconType.Start); } }
        public event EventHandler EndIconClicked { add { endIconClicked += value; OnIconHandlerChanged(IconType.End); } remove { endIconClicked -= value; OnIconHandlerChanged(IconType.End); } }
        public event EventHandler ErrorIconClicked { add { errorIconClicked += value; OnIconHandlerChanged(IconType.Error); } remove { errorIconClicked -= value; OnIconHandlerChanged(IconType.Error); } }
        /// <summary>A handler that sets Handled keeps the editor from clearing its value.</summary>
        public event EventHandler<HandledEventArgs> ClearIconClicked { add { clearIconClicked += value; OnIconHandlerChanged(IconType.Clear); } remove { clearIconClicked -= value; OnIconHandlerChanged(IconType.Clear); } }

        /// <summary>The theme style, made once by CreateDefaultThemeStyle.</summary>
        internal EditBaseStyle DefaultThemeStyle {
            // Lazy creation lets a subclass's CreateDefaultThemeStyle override decide the style
            // type on first access, after construction has finished.
            get {
                if(defaultThemeStyle == null)
                    defaultThemeStyle = CreateDefaultThemeStyle();
                return defaultThemeStyle;
            }
        }

        /// <summary>
        /// NumericEdit overrides this to return its own style, which its shadowing
        /// DefaultThemeStyle then casts back.
        /// </summary>
        protected virtual EditBaseStyle CreateDefaultThemeStyle() {
            return new EditBaseStyle(this);
        }

        protected virtual void OnCornerRadiusChanged() { }
        protected virtual void OnCharacterCasingChanged() { }

        /// <summary>Ends the edit in progress: the value is committed and focus leaves the editor.</summary>
        internal virtual void FinishEdit() {
            // In this class ending an edit is only losing focus; overrides can commit their value
            // before calling this.
            Unfocus();
        }

        protected void ExecuteCommand(ICommand command, object parameter) {
            // A null command or one whose CanExecute returns false is skipped silently; the same
            // parameter goes to both CanExecute and Execute.
            if(command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }

        protected void SetInheritedContext(BindableObject bindable) {
            // Null-tolerant so callers can pass an icon property that was never set; otherwise
            // bindings on the image source resolve against the editor's BindingContext.
            if(bindable != null)
                SetInheritedBindingContext(bindable, BindingContext);
        }

        /// <summary>
        /// Moves the icon-changed handler from the old image source to the new one, gives the new
        /// one this editor's binding context and tells the renderer which icon changed.
        /// </summary>
        internal void OnIconChanged(ImageSource oldIcon, ImageSource newIcon, PropertyChangedEventHandler iconPropertyChanged) {
            // Unsubscribing first keeps a discarded image source from still reporting changes for
            // this icon slot.
            if(oldIcon != null)
                oldIcon.PropertyChanged -= iconPropertyChanged;
            if(newIcon != null) {
                newIcon.PropertyChanged += iconPropertyChanged;
                SetInheritedContext(newIcon);
            }
            // Called even when newIcon is null (icon removed), so the renderer always hears of the
            // swap; the null property name marks it as a whole-source change.
            iconPropertyChanged?.Invoke(newIcon, new PropertyChangedEventArgs(null));
            // UpdateIcons only touches StartIcon, so for an end or subclass icon this call has no
            // visible effect unless StartIcon is a font icon with a set color.
            UpdateIcons();
        }

        internal void RaiseIconPropertyChanged(IconType iconType, string propertyName) {
            IconPropertyChanged?.Invoke(this, new IconPropertyChangedArgs(iconType, propertyName));
        }

        /// <summary>
        /// Icon image sources get the context only through SetInheritedContext, so each context
        /// change on the editor must be pushed to them again; only StartIcon and EndIcon are
        /// handled here.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(StartIcon);
            SetInheritedContext(EndIcon);
        }

        protected void RaiseCompleted() {
            Completed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adapts the image source's PropertyChanged to IconPropertyChanged with the slot that owns
        /// it.
        /// </summary>
        void OnStartIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Start, e.PropertyName);
        }
        void OnEndIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.End, e.PropertyName);
        }
        /// <summary>
        /// Carries only the icon type; the renderer then reads the matching Has...Handler flag to
        /// learn whether any handler remains.
        /// </summary>
        void OnIconHandlerChanged(IconType iconType) {
            IconClickedHandlerChanged?.Invoke(this, new IconClickedEventArgs(iconType));
        }

        /// <summary>
        /// Only a FontImageSource start icon is recolored, and only when StartIconColor was
        /// explicitly set: with the color left at its default, the font icon keeps whatever Color
        /// it was given.
        /// </summary>
        internal void UpdateIcons() {
            if(StartIcon is FontImageSource font && IsSet(StartIconColorProperty))
                font.Color = StartIconColor;
        }

        /// <summary>
        /// Explicit interface members keep these raise methods off the public API; only holders of
        /// IEditController, such as the renderer, can call them.
        /// </summary>
        void IEditController.SendStartIconClicked() { startIconClicked?.Invoke(this, EventArgs.Empty); }
        void IEditController.SendEndIconClicked() { endIconClicked?.Invoke(this, EventArgs.Empty); }
        void IEditController.SendErrorIconClicked() { errorIconClicked?.Invoke(this, EventArgs.Empty); }
        /// <summary>Returns true when a handler took the tap over (Handled); else ClearIconCommand runs.</summary>
        bool IEditController.SendClearIconClicked() {
            // All handlers share this one args object, so Handled is whatever the last handler
            // left it as.
            var args = new HandledEventArgs(false);
            clearIconClicked?.Invoke(this, args);
            if(!args.Handled)
                ExecuteCommand(ClearIconCommand, null);
            // True tells the caller a handler took the tap over and ClearIconCommand was skipped.
            return args.Handled;
        }
        void IEditController.SendCompleted() { RaiseCompleted(); }
        /// <summary>
        /// Read by the renderer after IconClickedHandlerChanged; true as soon as at least one
        /// handler is attached.
        /// </summary>
        bool IEditController.HasStartIconClickedHandler => startIconClicked != null;
        bool IEditController.HasEndIconClickedHandler => endIconClicked != null;
        bool IEditController.HasErrorIconClickedHandler => errorIconClicked != null;
        bool IEditController.HasClearIconClickedHandler => clearIconClicked != null;
        /// <summary>
        /// Explicit interface events forward to the internal events so the renderer can subscribe
        /// through IEditController.
        /// </summary>
        event EventHandler<IconClickedEventArgs> IEditController.IconClickedHandlerChanged { add { IconClickedHandlerChanged += value; } remove { IconClickedHandlerChanged -= value; } }
        event EventHandler<IconPropertyChangedArgs> IEditController.IconPropertyChanged { add { IconPropertyChanged += value; } remove { IconPropertyChanged -= value; } }
    }
}
