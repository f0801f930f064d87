/*
 * Maps the properties every editor shares onto the native editor, and adds two-way text sync for
 * text editors. Setup creates the icon click listeners once. Connect pushes the whole state
 * through UpdateAll and then hooks the native and controller events. Disconnect unhooks them and
 * tolerates a missing element or control. UpdateValue routes each changed property name to its own
 * update and passes unknown names to the base class. Icons load asynchronously and are applied
 * only if the native control still exists.
 */
using System;
using Android.Graphics.Drawables;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    /// <summary>
    /// Maps what every editor has (placeholder, label, read-only and enabled state, text and icon
    /// colours, start and end icons, the clear icon, the return key) onto the native editor; a tap
    /// on the clear icon goes to the element (a handler that takes it over keeps the value).
    /// </summary>
    internal abstract class EditBaseWrapper<TEditElement, TEditControl, TController> : BaseWrapper<TEditElement, TEditControl>
        where TEditElement : EditBase
        where TEditControl : DevExpress.Xamarin.Android.Editors.EditBase
        where TController : IEditController {
        /// <summary>
        /// Created once in Setup and reused across Connect and Disconnect; each one forwards its
        /// click to the controller.
        /// </summary>
        IconClickedListener clearIconClickedListener;
        ViewClickListener startIconClickedListener, endIconClickedListener;

        /// <summary>
        /// The controller is the element itself, cast through object, so an element that does not
        /// implement TController makes this throw InvalidCastException.
        /// </summary>
        public TController Controller { get { return (TController)(object)Element; } }

        /// <summary>Declared true by editors whose keyboard input is not plain text (numbers, drop-down lists).</summary>
        protected virtual bool RequiresInputModeChange { get { return false; } }
        /// <summary>
        /// Used by UpdateImeOptions only when the element's ReturnType is Default.
        /// </summary>
        protected virtual global::Android.Views.InputMethods.ImeAction DefaultImeOptions { get { return global::Android.Views.InputMethods.ImeAction.Done; } }

        /// <summary>
        /// Connect hands these listeners to the native editor, so Setup must run first or null
        /// listeners are passed.
        /// </summary>
        public override void Setup() {
            base.Setup();
            clearIconClickedListener = new IconClickedListener(() => Controller.SendClearIconClicked());
            startIconClickedListener = new ViewClickListener(() => Controller.SendStartIconClicked());
            endIconClickedListener = new ViewClickListener(() => Controller.SendEndIconClicked());
        }

        public override void Connect() {
            base.Connect();
            // The native editor gets the full state before any of its events are hooked below.
            UpdateAll();
            Controller.IconPropertyChanged += OnIconPropertyChanged;
            Control.SetClearIconClickedListener(clearIconClickedListener);
            Control.EditAction += OnNativeEditAction;
            Controller.IconClickedHandlerChanged += OnIconClickedHandlerChanged;
            // Attaches the start and end listeners for the handlers present now; later changes
            // arrive through IconClickedHandlerChanged.
            UpdateIconClickedListeners();
        }

        public override void Disconnect() {
            base.Disconnect();
            // Controller is the element, so without an element the unhooking below would hit a
            // null reference.
            if(Element == null)
                return;
            Controller.IconPropertyChanged -= OnIconPropertyChanged;
            // The native control may already be gone, so each native call is guarded.
            Control?.SetClearIconClickedListener(null);
            if(Control != null)
                Control.EditAction -= OnNativeEditAction;
            Controller.IconClickedHandlerChanged -= OnIconClickedHandlerChanged;
        }

        void OnIconClickedHandlerChanged(object sender, IconClickedEventArgs e) {
            UpdateIconClickedListeners();
        }

        /// <summary>A click on the start or end icon reaches the element while it has a handler for it.</summary>
        void UpdateIconClickedListeners() {
            // A null listener detaches it; when the element's last start-icon handler is removed,
            // clicks stop being forwarded.
            Control.SetStartIconClickedListener(Controller.HasStartIconClickedHandler ? startIconClickedListener : null);
            Control.SetEndIconClickedListener(Controller.HasEndIconClickedHandler ? endIconClickedListener : null);
        }

        /// <summary>The keyboard's action key (the one ImeActionOptions sets) completes the edit.</summary>
        void OnNativeEditAction(object sender, DevExpress.Xamarin.Android.Editors.EditActionEventArgs e) {
            Controller.SendCompleted();
        }

        public override void UpdateAll() {
            // The base state is applied first, then each shared property in turn.
            base.UpdateAll();
            UpdatePlaceholder();
            UpdateLabel();
            UpdateReadOnly();
            UpdateTextColor();
            UpdateClearIconVisibility();
            UpdateImeOptions();
            UpdateIcon(IconType.Start);
            UpdateIcon(IconType.End);
            UpdateIconsColors();
            UpdateDisabledIconsColor();
        }

        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(EditBase.PlaceholderText):
                    UpdatePlaceholder();
                    break;
                case nameof(EditBase.LabelText):
                    UpdateLabel();
                    break;
                case nameof(EditBase.IsReadOnly):
                // Both properties feed ReadOnly, and the clear icon's visibility is refreshed with
                // them.
                case nameof(VisualElement.IsEnabled):
                    UpdateReadOnly();
                    UpdateClearIconVisibility();
                    break;
                case nameof(EditBase.TextColor):
                    UpdateTextColor();
                    break;
                case nameof(EditBase.ClearIconVisibility):
                    UpdateClearIconVisibility();
                    break;
                case nameof(EditBase.ReturnType):
                    UpdateImeOptions();
                    break;
                case nameof(EditBase.StartIconColor):
                    // UpdateIconsColors refreshes the start, end and clear icon colours together,
                    // though only the start colour can come from the element.
                    UpdateIconsColors();
                    break;
                case nameof(VisualElement.IsFocused):
                    // Passes the element's current focus state, after the change, to the handler.
                    HandlePlatformFocusChange(Element.IsFocused);
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        /// <summary>Called when the element's focus changes, as the native editor gains or loses it.</summary>
        protected virtual void HandlePlatformFocusChange(bool hasFocus) {
            // When focus is lost, the element's DisplayText is taken from what the native editor
            // shows.
            if(!hasFocus)
                SetDisplayTextFromNative();
        }

        protected virtual void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            // Reloads only the icon named by the event, not both.
            UpdateIcon(e.IconType);
        }

        void UpdateIcon(IconType iconType) {
            switch(iconType) {
                case IconType.Start:
                    UpdateIconCore(Element.StartIcon, drawable => Control.StartIcon = drawable);
                    break;
                case IconType.End:
                    UpdateIconCore(Element.EndIcon, drawable => Control.EndIcon = drawable);
                    break;
            }
        }

        protected virtual void UpdateIconsColors() {
            // Only the start icon can take a colour from the element; the end and clear icons pass
            // no property, so they always use the theme's icon colour.
            Control.StartIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, EditBase.StartIconColorProperty);
            Control.EndIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, null);
            Control.ClearIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, null);
        }

        protected virtual void UpdateDisabledIconsColor() {
            // All three disabled colours use the theme's icon colour, whatever is set on the
            // element.
            Control.DisabledStartIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, null);
            Control.DisabledEndIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, null);
            Control.DisabledClearIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, null);
        }

        /// <summary>A colour set on the element wins over the theme's.</summary>
        protected global::Android.Graphics.Color GetNativeColor(Color themeColor, BindableProperty property) {
            // IsSet holds for any value set on the element, even one equal to the theme colour, so
            // a set StartIconColor always wins.
            if(property != null && Element.IsSet(property))
                return ((Color)Element.GetValue(property)).ToAndroidIconColorDX();
            return themeColor.ToAndroidIconColorDX();
        }

        /// <summary>Loads the image source and hands the drawable (null for no image) to apply.</summary>
        protected async void UpdateIconCore(ImageSource source, Action<Drawable> apply, Action onApplied = null) {
            // As an async void method, it returns to the caller at the first await and applies
            // later. A null source skips loading, and applying null clears the icon.
            Drawable drawable = source == null ? null : await ImageConverter.ToDrawableAsync(source);
            // If the native control is gone by the time loading ends, the drawable is dropped and
            // nothing is applied.
            if(Control == null)
                return;
            apply(drawable);
            // Runs only after apply, and not at all when the control was gone.
            onApplied?.Invoke();
        }

        protected async void UpdateIconCore(ImageSource first, ImageSource second, Action<Drawable, Drawable> apply) {
            // The two images load one after the other, and apply runs once with both, either of
            // which may be null.
            Drawable firstDrawable = first == null ? null : await ImageConverter.ToDrawableAsync(first);
            Drawable secondDrawable = second == null ? null : await ImageConverter.ToDrawableAsync(second);
            if(Control == null)
                return;
            apply(firstDrawable, secondDrawable);
        }

        /// <summary>The element shows what the native editor shows for its value.</summary>
        protected void SetDisplayTextFromNative() {
            // The value is set as one coming from the renderer.
            Controller.SetValueFromRenderer(EditBase.DisplayTextProperty, Control.DisplayText);
        }

        void UpdatePlaceholder() {
            Control.Placeholder = Element.PlaceholderText;
        }

        void UpdateLabel() {
            Control.LabelText = Element.LabelText;
        }

        void UpdateReadOnly() {
            // For example, IsReadOnly false with IsEnabled false still makes the native editor
            // read-only.
            Control.ReadOnly = Element.IsReadOnly || !Element.IsEnabled;
        }

        void UpdateTextColor() {
            Control.TextColor = (int)Element.DefaultThemeStyle.ActualTextColor.ToAndroid();
        }

        void UpdateClearIconVisibility() {
            Control.ClearIconVisibility = Element.ClearIconVisibility.ToAndroid();
        }

        void UpdateImeOptions() {
            // Default uses DefaultImeOptions (Done unless a subclass overrides it); any other
            // return type is converted to its IME action.
            Control.ImeActionOptions = Element.ReturnType == ReturnType.Default ? DefaultImeOptions : Element.ReturnType.ToAndroidImeAction();
        }
    }

    /// <summary>
    /// Keeps the text of a text editor in step both ways: the element's text goes to the native
    /// editor, and what is typed there comes back to the element as from its renderer; the
    /// keyboard and the character casing follow the element.
    /// </summary>
    internal abstract class TextEditBaseWrapper<TEditElement, TEditControl, TController> : EditBaseWrapper<TEditElement, TEditControl, TController>
        where TEditElement : TextEditBase
        where TEditControl : DevExpress.Xamarin.Android.Editors.TextEditBase
        where TController : IEditController {

        public override void Connect() {
            base.Connect();
            // This is hooked after base.Connect has run UpdateAll, so pushing the initial text
            // does not come back through OnNativeTextChanged.
            Control.TextChanged += OnNativeTextChanged;
        }

        public override void Disconnect() {
            // Unhooks the native event first, in reverse of Connect, while the control is still
            // reachable.
            if(Control != null)
                Control.TextChanged -= OnNativeTextChanged;
            base.Disconnect();
        }

        public override void UpdateAll() {
            base.UpdateAll();
            UpdateKeyboard();
            UpdateCharacterCasing();
            // The text is set after the keyboard type and casing.
            UpdateText();
        }

        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(TextEditBase.Text):
                    UpdateText();
                    break;
                case nameof(TextEditBase.Keyboard):
                    UpdateKeyboard();
                    break;
                case nameof(TextEditBase.CharacterCasing):
                    UpdateCharacterCasing();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        void UpdateKeyboard() {
            Control.InputType = Element.Keyboard.ToInputType();
        }

        void UpdateCharacterCasing() {
            Control.CharacterCasing = Element.CharacterCasing.ToAndroid();
        }

        void UpdateText() {
            // Writing only on a difference avoids setting the same text again; if a write raises
            // TextChanged, OnNativeTextChanged sees the same text and sends nothing back.
            if(Control.Text != Element.Text)
                Control.Text = Element.Text;
        }

        void OnNativeTextChanged(object sender, DevExpress.Xamarin.Android.Editors.TextChangedEventArgs e) {
            // A null char sequence becomes null text.
            string text = e.Text?.ToString();
            // Only a real difference goes back; for example, typing "b" after "a" sends "ab",
            // while an echo of the element's own text is ignored.
            if(text != Element.Text)
                Controller.SetValueFromRenderer(TextEditBase.TextProperty, text);
        }
    }
}
