/*
 * Connects a Xamarin.Forms autocomplete editor element to a native Android autocomplete control
 * and keeps the two in step in both directions. Element property changes arrive through
 * UpdateValue, which dispatches by property name to small Update methods that push values onto the
 * control, while UpdateAll pushes them all at once. Native events for text, selection, drop-down
 * state, chosen suggestions and submitted queries flow back through
 * Controller.SetValueFromRenderer. A shared locker sits between the two directions so that a value
 * written from the control is not pushed back onto it. The items-edit base layers a templated
 * custom internal editor on top, and small listener classes turn native callbacks into a
 * density-scaled BoxMargin or delegate calls.
 */
using System;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;
using Android.Runtime;
using DevExpress.XamarinForms.Editors.Android;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using Android;
using Android.Views;
using Android.OS;
using DevExpress.XamarinForms.Core.Android.Utils;
using Android.Views.InputMethods;
using DevExpress.XamarinForms.Core;
using Xamarin.Forms.Internals;
using System.Collections.Specialized;
using Com.Devexpress.Editors;
using DevExpress.XamarinForms.CollectionView;
using Constants = DevExpress.XamarinForms.Editors.Android.Constants;
namespace DevExpress.XamarinForms.Editors.Wrappers {
    /// <summary>
    /// Receives native box-margin changes and writes them to the editor's BoxMargin in
    /// device-independent units, holding both the editor and the context only weakly.
    /// </summary>
    class BoxModeChangedListener : Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener {
        WeakReference<EditBase> weakEditor;
        WeakReference<global::Android.Content.Context> weakContext;
        public BoxModeChangedListener(WeakReference<EditBase> editor, WeakReference<global::Android.Content.Context> context) {
            this.weakEditor = editor;
            this.weakContext = context;
        }
        public override void OnChange(global::Android.Graphics.Rect margin) {
            EditBase editor;
            global::Android.Content.Context context;
            // Both targets must still be alive; if either has been collected, the change is
            // dropped and BoxMargin keeps its last value.
            if(weakEditor.TryGetTarget(out editor) && weakContext.TryGetTarget(out context)) {
                var density = context.Resources.DisplayMetrics.Density;
                // Converts pixels to device-independent units and rounds by adding 0.5 before the
                // value is truncated. For example, a 42 px margin at density 2.625 gives 16 + 0.5
                // = 16.5, truncated to 16.
                editor.BoxMargin = new global::Xamarin.Forms.Thickness(
                    (int)(margin.Left / density + 0.5f),
                    (int)(margin.Top / density + 0.5f),
                    (int)(margin.Right / density + 0.5f),
                    (int)(margin.Bottom / density + 0.5f));
            }
        }
    }
    /// <summary>
    /// Adapts a native handled-click callback to a delegate. With the Func constructor, its result
    /// tells the native side whether the click was handled; with the Action constructor, the action
    /// runs and false is returned, so the click counts as not handled.
    /// </summary>
    class IconClickedListener : DevExpress.Xamarin.Android.Editors.OnClickHandledListener {
        Action action;
        Func<bool> handled;
        public IconClickedListener(Action action) {
            this.action = action;
        }
        public IconClickedListener(Func<bool> handled) {
            this.handled = handled;
        }
        public override bool OnHandledClick(global::Android.Views.View v) {
            if(handled != null)
                return handled();
            // Reached only when no Func was given; a null action is skipped and the click still
            // reports false.
            action?.Invoke();
            return false;
        }
    }
    /// <summary>A plain click (a start or end icon's) runs the action.</summary>
    class ViewClickListener : Java.Lang.Object, global::Android.Views.View.IOnClickListener {
        readonly Action action;
        public ViewClickListener(Action action) {
            this.action = action;
        }
        public void OnClick(global::Android.Views.View v) {
            // The action is invoked without a null check, so the constructor must be given a
            // non-null action.
            action();
        }
    }
    /// <summary>
    /// Base for wrappers of item-based editors that adds an optional custom internal editor built
    /// from a template; subclasses supply that editor's binding context and react to item template
    /// changes.
    /// </summary>
    internal abstract class ItemsEditBaseWrapper<TEditElement, TEditControl, TController> : EditBaseWrapper<TEditElement, TEditControl, TController>, IThemeChangingHandler
        where TController : IEditController
        where TEditElement : ItemsEditBase, TController
        where TEditControl : DevExpress.Xamarin.Android.Editors.ItemsEditBase {
        /// <summary>
        /// Xamarin view behind the current native custom editor, kept so its binding context can be
        /// refreshed without rebuilding it; null when no template applies.
        /// </summary>
        global::Xamarin.Forms.VisualElement customInternalEditor;
        protected abstract object GetBindingContextForCustomEditor();
        protected abstract void OnItemTemplateChanged();
        /// <summary>
        /// An ItemTemplate change always notifies the subclass, but rebuilds the custom editor only
        /// when ApplyItemTemplateToCustomInternalEditor is true; the other two template properties
        /// always rebuild it.
        /// </summary>
        public override void UpdateValue(string property) {
            switch(property) {
            case nameof(Element.ItemTemplate):
                OnItemTemplateChanged();
                if(!Element.ApplyItemTemplateToCustomInternalEditor)
                    break;
                UpdateCustomInternalEditor();
                break;
            case nameof(Element.CustomInternalEditorTemplate):
            case nameof(Element.ApplyItemTemplateToCustomInternalEditor):
                UpdateCustomInternalEditor();
                break;
            default:
                base.UpdateValue(property);
                break;
            }
        }
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateCustomInternalEditor();
        }
        /// <summary>
        /// Builds a fresh native view from the actual template on every call, bound to the
        /// subclass's binding context, or clears both references when there is no template. The
        /// control is reassigned and the element told to re-measure only when the view differs from
        /// the current one, so going from no template to no template sends nothing.
        /// </summary>
        void UpdateCustomInternalEditor() {
            global::Android.Views.View nativeEditor;
            var template = Element.GetActualCustomInternalEditorTemplate();
            if(template != null) {
                TemplatedViewProvider templatedView = new TemplatedViewProvider(Element, template, true, Context);
                nativeEditor = templatedView.RequestView(GetBindingContextForCustomEditor());
                templatedView.EnableView(nativeEditor);
                customInternalEditor = templatedView.GetXamarinViewByNative(nativeEditor);
            }
            else {
                nativeEditor = null;
                customInternalEditor = null;
            }
            if(Control.CustomInternalEditor != nativeEditor) {
                Control.CustomInternalEditor = nativeEditor;
                Element.NativeSizeChanged();
            }
        }
        /// <summary>
        /// Refreshes only the binding context of the existing custom editor without rebuilding it,
        /// and does nothing when no template produced one.
        /// </summary>
        protected void UpdateCustomInternalEditorBindingContext() {
            if(customInternalEditor != null)
                customInternalEditor.BindingContext = GetBindingContextForCustomEditor();
        }
    }
    /// <summary>
    /// Autocomplete wrapper whose custom internal editor is bound to the element's SuggestedItem.
    /// </summary>
    internal class AutoCompleteEditWrapper :
        ItemsEditBaseWrapper<AutoCompleteEdit, DevExpress.Xamarin.Android.Editors.AutoCompleteEdit, IAutoCompleteEditController> {
        /// <summary>
        /// Shared by the element-to-control updates and the control-to-element handlers: handlers
        /// write back while holding it, and UpdateText and UpdateCursorPosition are skipped while
        /// it is held.
        /// </summary>
        DevExpress.XamarinForms.Core.Locker locker = new DevExpress.XamarinForms.Core.Locker();
        /// <summary>
        /// Affix typeface and pixel size captured from the control the first time a non-default
        /// affix font is applied, so they can be restored later; a size of 0 means nothing has been
        /// captured yet.
        /// </summary>
        float defaultAffixFontTextSize;
        global::Android.Graphics.Typeface defaultAffixTextTypeface;
        protected override bool RequiresInputModeChange => true;
        /// <summary>
        /// Set in UpdateAll when CursorPosition was set on the element and cleared once
        /// UpdateCursorPosition has run; while set, selection events do not overwrite
        /// CursorPosition, so the requested position is not replaced before it is applied.
        /// </summary>
        bool cursorPositionChangePending;
        protected override ImeAction DefaultImeOptions => ImeAction.Search;
        public override DevExpress.Xamarin.Android.Editors.AutoCompleteEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.AutoCompleteEdit(Context);
        }
        /// <summary>
        /// Subscribes the native and element events and installs the item formatter and collection
        /// view owner; Disconnect removes each of these event handlers again and clears the owner.
        /// </summary>
        public override void Connect() {
            base.Connect();
            Control.Formatter = new ItemFormatterWrapper(Element.ItemFormatter);
            Control.TextChanged += OnControlTextChanged;
            Control.SelectionChanged += OnControlSelectionChanged;
            Control.DropDownStateChanged += OnControlDropDownStateChanged;
            Control.SuggestionChosen += OnControlSuggestionChosen;
            Control.QuerySubmitted += OnControlQuerySubmitted;
            Element.CollectionWrapper.CollectionChanged += OnCollectionChanged;
            Control.CollectionViewOwner = new AutoCompleteCollectionViewOwnerWrapper(Element, Context);
            Element.SuggestedItemChanged += OnElementCommitSuggetion;
        }
        public override void Disconnect() {
            base.Disconnect();
            Control.TextChanged -= OnControlTextChanged;
            Control.SuggestionChosen -= OnControlSuggestionChosen;
            Control.QuerySubmitted -= OnControlQuerySubmitted;
            Control.SelectionChanged -= OnControlSelectionChanged;
            Control.DropDownStateChanged -= OnControlDropDownStateChanged;
            Element.CollectionWrapper.CollectionChanged -= OnCollectionChanged;
            Control.CollectionViewOwner = null;
            Element.SuggestedItemChanged -= OnElementCommitSuggetion;
        }
        /// <summary>
        /// A change of the element's suggested item is handed to the control to be handled as a
        /// chosen suggestion.
        /// </summary>
        void OnElementCommitSuggetion(object sender, EventArgs e) {
            Control.HandleSuggestionChosen();
        }
        /// <summary>
        /// In automatic loading mode, any change to the items collection ends the control's loading
        /// state.
        /// </summary>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if(Control.ManageLoadingAutomatically) {
                Control.LoadingInProcess = false;
            }
        }
        /// <summary>
        /// Dispatches a changed element property to its update method; unlisted properties,
        /// including the template ones, fall through to the items-edit base.
        /// </summary>
        public override void UpdateValue(string property) {
            switch(property) {
            case nameof(Element.Keyboard):
                UpdateKeyboard();
                break;
            case nameof(Element.Text):
                UpdateText();
                break;
            case nameof(Element.NoSuggestionsText):
                UpdateNoSuggestionsText();
                break;
            case nameof(Element.DropDownBackgroundColor):
                UpdateDropDownBackgroundColor();
                break;
            case nameof(Element.DropDownItemTextColor):
            // Both colors feed one color state list, so either change rebuilds the whole list.
            case nameof(Element.DropDownSelectedItemTextColor):
                UpdateItemTextTint();
                break;
            case nameof(Element.IsLoadingInProgress):
                UpdateIsLoadingInProcess();
                break;
            case nameof(Element.SubmitIcon):
                UpdateSubmitIcon();
                break;
            case nameof(Element.SubmitIconVisibility):
                UpdateSubmitIconVisibility();
                break;
            case nameof(Element.SubmitIconColor):
                UpdateSubmitIconColor();
                break;
            case nameof(Element.WaitIndicatorColor):
                UpdateWaitIndicatorColor();
                break;
            case nameof(Element.CursorPosition):
                UpdateCursorPosition();
                break;
            case nameof(Element.IsDropDownOpen):
                UpdateIsDropDownOpen();
                break;
            case nameof(Element.DropDownItemFontSize):
            case nameof(Element.DropDownItemFontAttributes):
            case nameof(Element.DropDownItemFontFamily):
                UpdateDropDownItemFont();
                break;
            case nameof(Element.DropDownItemPadding):
                UpdateDropDownItemPadding();
                break;
            case nameof(Element.LoadingProgressMode):
                UpdateLoadingProgressMode();
                break;
            case nameof(Element.KeepFocusOnItemSelection):
                UpdateKeepFocusOnItemSelection();
                break;
            case nameof(Element.Prefix):
                UpdatePrefix();
                break;
            case nameof(Element.Suffix):
                UpdateSuffix();
                break;
            case nameof(Element.AffixIndent):
                UpdateAffixIndent();
                break;
            case nameof(Element.AffixFontAttributes):
            case nameof(Element.AffixFontSize):
            case nameof(Element.AffixFontFamily):
                UpdateAffixFont();
                break;
            case nameof(Element.AffixColor):
                UpdateAffixColor();
                break;
            case nameof(Element.DisabledAffixColor):
                UpdateDisabledAffixColor();
                break;
            default:
                base.UpdateValue(property);
                break;
            }
        }
        /// <summary>
        /// Only the submit icon is handled here; every other icon type goes to the base wrapper.
        /// </summary>
        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            var type = e.IconType;
            switch(type) {
            case IconType.Submit:
                UpdateSubmitIcon();
                break;
            default:
                base.OnIconPropertyChanged(sender, e);
                break;
            }
        }
        /// <summary>
        /// Pushes every property onto the control after the base has applied its own.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateKeyboard();
            UpdateText();
            UpdateNoSuggestionsText();
            UpdateAppearance();
            UpdateDropDownBackgroundColor();
            UpdateIsLoadingInProcess();
            UpdateIsDropDownOpen();
            // A custom submit icon first sets visibility to Always; without one, the element's
            // SubmitIconVisibility is applied. The callback in UpdateSubmitIcon reapplies the
            // element's visibility whenever it runs.
            if(Element.SubmitIcon != null) {
                Control.SubmitIconVisibility = DevExpress.Xamarin.Android.Editors.IconVisibility.Always;
            }
            else{
                UpdateSubmitIconVisibility();
            }
            UpdateSubmitIcon();
            UpdateLoadingProgressMode();
            UpdateKeepFocusOnItemSelection();
            // An unset CursorPosition is not pushed, so the control keeps its own initial caret.
            cursorPositionChangePending = Element.IsSet(AutoCompleteEdit.CursorPositionProperty);
            if(cursorPositionChangePending) {
                UpdateCursorPosition();
            }
            UpdateWaitIndicatorColor();
            UpdatePrefix();
            UpdateSuffix();
            UpdateAffixIndent();
            UpdateAffixFont();
            UpdateAffixColor();
            UpdateDisabledAffixColor();
        }
        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateSubmitIconColor();
        }
        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            // The disabled submit color comes from the theme's disabled icon color alone; no
            // element property is passed, unlike UpdateSubmitIconColor.
            Control.DisabledSubmitIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
        }
        /// <summary>
        /// Mirrors native text changes to the element and raises its text-changed event with the
        /// mapped reason. Text and DisplayText are written only when the locker is free, so text
        /// set by UpdateText is not written back, but the reason mapping and event still run. User
        /// input and a chosen suggestion both clear SuggestedItem, while a programmatic change
        /// keeps it. A reason outside the three known values is reported as UserInput and leaves
        /// SuggestedItem alone.
        /// </summary>
        void OnControlTextChanged(object sender, DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.TextChangedEventArgs e) {
            SetDisplayTextFromNative();
            locker.DoLockedActionIfNotLocked(() => {
                Controller.SetValueFromRenderer(AutoCompleteEdit.TextProperty, Control.Text);
                Controller.SetValueFromRenderer(AutoCompleteEdit.DisplayTextPropertyKey, Control.DisplayText);
            });
            AutoCompleteEditTextChangeReason newReason = AutoCompleteEditTextChangeReason.UserInput;
            switch(e.Reason) {
            case DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason.UserInput:
                newReason = AutoCompleteEditTextChangeReason.UserInput;
                Controller.SetValueFromRenderer(AutoCompleteEdit.SuggestedItemProperty, null);
                break;
            case DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason.ProgrammaticChange:
                newReason = AutoCompleteEditTextChangeReason.ProgrammaticChange;
                break;
            case DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason.SuggestionChosen:
                newReason = AutoCompleteEditTextChangeReason.SuggestionChosen;
                Controller.SetValueFromRenderer(AutoCompleteEdit.SuggestedItemProperty, null);
                break;
            }
            Controller.SendTextChanged(newReason);
        }
        /// <summary>
        /// Normalizes the native selection so that the start is the smaller end; for example,
        /// SelStart 7 and SelEnd 3 give start 3 and length 4. Each element property is written only
        /// when it differs, and the writes run under the locker so UpdateCursorPosition does not
        /// react to them.
        /// </summary>
        void OnControlSelectionChanged(object sender, DevExpress.Xamarin.Android.Editors.SelectionChangedEventArgs e) {
            locker.DoLockedAction(() => {
                int oldCursorPosition = Element.CursorPosition;
                int newSelectionStart = e.SelStart;
                int newSelEnd = e.SelEnd;
                int newSelectionLength;
                if(newSelEnd < newSelectionStart) {
                    newSelectionLength = newSelectionStart - newSelEnd;
                    newSelectionStart = newSelEnd;
                }
                else {
                    newSelectionLength = newSelEnd - newSelectionStart;
                }
                // CursorPosition follows the selection start, except while an explicitly set
                // position is still waiting to be applied.
                if(!cursorPositionChangePending && newSelectionStart != oldCursorPosition) {
                    Controller.SetValueFromRenderer(AutoCompleteEdit.CursorPositionProperty, newSelectionStart);
                }
                if(newSelectionStart != Element.SelectionStart) {
                    Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionStartProperty, newSelectionStart);
                }
                if(newSelectionLength != Element.SelectionLength) {
                    Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionLengthProperty, newSelectionLength);
                }
            });
        }
        /// <summary>
        /// Reports the native drop-down open state back to the element's IsDropDownOpen.
        /// </summary>
        void OnControlDropDownStateChanged(object sender, DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs e) {
            locker.DoLockedAction(() => {
                Controller.SetValueFromRenderer(AutoCompleteEdit.IsDropDownOpenProperty, e.IsDropDownOpened);
            });
        }
        /// <summary>
        /// Unless focus is to be kept, a chosen suggestion clears focus from the inner editor and
        /// hides the soft keyboard for the control's window; if the input method service is
        /// unavailable, only focus is cleared.
        /// </summary>
        void OnControlSuggestionChosen(object sender, DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.SuggestionChosenEventArgs e) {
            if(!Element.KeepFocusOnItemSelection) {
                Control.InternalEditor.ClearFocus();
                var inputMethodManager = Context.GetSystemService(global::Android.Content.Context.InputMethodService) as InputMethodManager;
                inputMethodManager?.HideSoftInputFromWindow(Control.WindowToken, HideSoftInputFlags.None);
            }
        }
        /// <summary>
        /// A null or empty query is ignored, so submitting empty text never raises the element's
        /// query-submitted event.
        /// </summary>
        void OnControlQuerySubmitted(object sender, DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs e) {
            if(e.QueryText == null || string.IsNullOrEmpty(e.QueryText.ToString()))
                return;
            Controller.SendQuerySubmited();
        }
        void UpdateText() {
            // Skipped while the locker is held, which is when the text change came from the
            // control itself.
            locker.DoLockedActionIfNotLocked(() => {
                Control.Text = Element.Text;
            });
        }
        void UpdateNoSuggestionsText() {
            Control.NoSuggestionsText = Element.NoSuggestionsText;
        }
        void UpdateAppearance() {
            UpdateItemTextTint();
            UpdateDropDownItemFont();
            UpdateDropDownItemPadding();
        }
        void UpdateIsLoadingInProcess() {
            ThreadUtils.RunSafe(() => {
                Control.LoadingInProcess = Element.IsLoadingInProgress;
            }); 
        }
        /// <summary>
        /// Opens or closes the native drop-down to match IsDropDownOpen on every change of that
        /// property, including changes that the control itself reported.
        /// </summary>
        void UpdateIsDropDownOpen() {
            if(Element.IsDropDownOpen) {
                Control.ShowDropDown();
            }
            else {
                Control.DismissDropDown();
            }
        }
        /// <summary>
        /// Places the caret only if the control accepts focus, so setting CursorPosition also
        /// focuses the editor. The pending flag is cleared in finally even when focus is refused or
        /// SetSelection throws, so later selection events update CursorPosition again. While the
        /// locker is held the whole body is skipped and the flag keeps its value.
        /// </summary>
        void UpdateCursorPosition() {
            locker.DoIfNotLocked(() => {
                try {
                    if(Element != null && Control.RequestFocus()) {
                        int cursorPosition = Element.CursorPosition;
                        Control.SetSelection(cursorPosition);
                    }
                }
                finally {
                    cursorPositionChangePending = false;
                }
            });
        }
        void UpdateDropDownBackgroundColor() {
            Control.DropDownBackgroundColor = (int)Element.DefaultThemeStyle.ActualDropDownBackgroundColor.ToAndroid();
        }
        void UpdateWaitIndicatorColor() {
            Control.WaitIndicatorColor = (int)Element.DefaultThemeStyle.ActualWaitIndicatorColor.ToAndroid();
        }
        /// <summary>
        /// Builds a two-entry color list in which the activated state takes the selected-item color
        /// and the default state takes the item color. Android uses the first state set that
        /// matches, so the activated entry is listed first.
        /// </summary>
        void UpdateItemTextTint() {
            var textTint = new global::Android.Content.Res.ColorStateList(
                new int[][]
                {
                    Constants.ActivatedState,
                    Constants.DefaultState
                },
                new int[] {
                    (int)Element.DefaultThemeStyle.ActualDropDownSelectedItemTextColor.ToAndroid(),
                    (int)Element.DefaultThemeStyle.ActualDropDownItemTextColor.ToAndroid()
                });
            Control.NoSuggestionsTextTint = textTint;
        }
        /// <summary>
        /// Loads the icon through the base and, once the drawable is set, reapplies visibility,
        /// which also makes the element re-measure.
        /// </summary>
        void UpdateSubmitIcon() {
            UpdateIconCore(Element.SubmitIcon, (drawable) => {
                Control.SubmitIcon = drawable;
                UpdateSubmitIconVisibility();
            });
        }
        /// <summary>
        /// Visibility changes the control's size, so the element is asked to re-measure.
        /// </summary>
        void UpdateSubmitIconVisibility() {
            Control.SubmitIconVisibility = Element.SubmitIconVisibility.ToAndroid();
            Element.NativeSizeChanged();
        }
        void UpdateLoadingProgressMode() {
            // In Auto mode, collection changes end loading (see OnCollectionChanged); in any other
            // mode LoadingInProcess follows only IsLoadingInProgress.
            Control.ManageLoadingAutomatically = Element.LoadingProgressMode == LoadingProgressMode.Auto;
        }
        /// <summary>
        /// With the default font, the typeface and size overrides on the no-suggestions text are
        /// cleared; otherwise the typeface is applied and the size is set in scaled pixels.
        /// </summary>
        void UpdateDropDownItemFont() {
            Font font = FontBuilder.CreateFont(Element.DropDownItemFontAttributes, Element.DropDownItemFontFamily, Element.DefaultThemeStyle.ActualDropDownItemFontSize);
            if(font == Font.Default) {
                Control.NoSuggestionsTextSize = null;
                Control.NoSuggestionsTypeface = null;
                return;
            }
            global::Android.Graphics.Typeface typeface = font.ToTypeface();
            Control.NoSuggestionsTypeface = typeface;
            float textSize = font.GetSize();
            Control.SetNoSuggestionTextSize(global::Android.Util.ComplexUnitType.Sp, textSize);
        }
        void UpdateDropDownItemPadding() {
            // Padding is applied in dip only when it was set on the element; otherwise the
            // control's own padding is restored.
            if(Controller.IsDropDownItemPaddingSet()) {
                var padding = Element.DropDownItemPadding;
                Control.SetNoSuggestionTextPaddingRelative(global::Android.Util.ComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
            }
            else {
                Control.ResetNoSuggestionTextPadding();
            }
        }
        void UpdateKeyboard() {
            Control.InputType = Element.Keyboard.ToInputType();
        }
        void UpdateKeepFocusOnItemSelection() {
            Control.KeepFocusOnItemSelection = Element.KeepFocusOnItemSelection;
        }
        void UpdateSubmitIconColor() {
            Control.SubmitIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, AutoCompleteEdit.SubmitIconColorProperty);
        }
        /// <summary>
        /// The first non-default font saves the control's current affix typeface and pixel size,
        /// and a later return to the default font restores them in pixels, while custom sizes go in
        /// scaled pixels. With the default font and nothing saved, the control is left untouched.
        /// If the control reports size 0, nothing counts as saved and it is captured again next
        /// time.
        /// </summary>
        void UpdateAffixFont() {
            Font font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
            if(font == Font.Default && this.defaultAffixFontTextSize == 0) {
                return;
            }
            if(defaultAffixFontTextSize == 0) {
                defaultAffixTextTypeface = Control.AffixTypeface;
                defaultAffixFontTextSize = Control.AffixTextSize;
            }
            if(font == Font.Default) {
                Control.AffixTypeface = defaultAffixTextTypeface;
                Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Px, defaultAffixFontTextSize);
            }
            else {
                Control.AffixTypeface = font.ToTypeface();
                Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Sp, font.GetSize());
            }
            Element.NativeSizeChanged();
        }
        void UpdateAffixIndent() {
            // The theme's indent is applied in dip, and because affixes change the width, the
            // element re-measures.
            Control.SetAffixIndent((float)Element.DefaultThemeStyle.ActualAffixIndent, global::Android.Util.ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }
        void UpdatePrefix() {
            // Affix text changes the control's width, so the element re-measures; the same holds
            // for the suffix below.
            Control.Prefix = Element.Prefix;
            Element.NativeSizeChanged();
        }
         void UpdateSuffix() {
            Control.Suffix = Element.Suffix;
            Element.NativeSizeChanged();
        }
        void UpdateAffixColor() {
            Control.AffixColor = (int)Element.DefaultThemeStyle.ActualAffixColor.ToAndroid();
        }
        void UpdateDisabledAffixColor() {
            Control.DisabledAffixColor = (int)Element.DefaultThemeStyle.ActualDisabledAffixColor.ToAndroid();
        }
        /// <summary>
        /// The custom internal editor shows the current suggested item.
        /// </summary>
        protected override object GetBindingContextForCustomEditor() { return Element.SuggestedItem; }
        /// <summary>
        /// An item template change refreshes the drop-down text color, font and padding.
        /// </summary>
        protected override void OnItemTemplateChanged() { UpdateAppearance(); }
    }
}
