/*
 * Connects a Xamarin.Forms combo box element to a native Android combo box view and keeps the two
 * in sync in both directions. Native events for selection, drop-down state and filter text write
 * values back into the element through the controller. UpdateValue and UpdateAll push element
 * properties, icons, colors and affix settings onto the native view. A shared locker keeps the
 * drop-down open state from bouncing between the two sides. The native view gets its popup list
 * and selected-item text from a collection-view owner wrapper, which renders the element's
 * CollectionView once and caches it, and formats item text through a formatter wrapper that
 * unwraps CSObjectWrapper items.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Themes;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.Xamarin.Android.Utils.PopupManagers;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Popup.Android;
using Java.Interop;
using Constants = DevExpress.XamarinForms.Editors.Android.Constants;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    internal class ComboBoxEditWrapper : ItemsEditBaseWrapper<ComboBoxEdit, DevExpress.Xamarin.Android.Editors.ComboBoxEdit, IComboBoxEditController> {
        /// <summary>
        /// Shared by OnDropDownStateChange and UpdateDropDownOpen, which both run their work
        /// through DoLockedActionIfNotLocked, so that a drop-down state change coming from one side
        /// is not applied back to that same side.
        /// </summary>
        Locker dropDownPropertyLocker = new Locker();
        /// <summary>
        /// Native affix typeface and size captured before the first custom affix font is applied; a
        /// zero size means nothing has been captured yet.
        /// </summary>
        Typeface defaultAffixTextTypeface;
        float defaultAffixFontTextSize;

        protected override bool RequiresInputModeChange => true;
        Locker DropDownPropertyLocker => dropDownPropertyLocker;

        public override DevExpress.Xamarin.Android.Editors.ComboBoxEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.ComboBoxEdit(Context);
        }
        public override void Setup() {
            base.Setup();
            // The wrapper keeps the ItemFormatter instance read here;
            // OnElementItemFormatterChanged only asks the native view to redraw its text.
            Control.Formatter = new ItemFormatterWrapper(Element.ItemFormatter);
            Control.SelectedItemChanged += OnSelectedItemChanged;
            Control.DropDownStateChanged += OnDropDownStateChange;
            Control.FilterTextChanged += OnFilterTextChanged;
            // The native view gets its popup content, selected-item text and emptiness state from
            // this owner. Disconnect sets it back to null.
            Control.CollectionViewOwner = new ComboBoxCollectionViewOwnerWrapper(Element, Context);
        }
        public override void Connect() {
            base.Connect();
            Element.ItemFormatterChanged += OnElementItemFormatterChanged;
        }
        void OnFilterTextChanged(object sender, DevExpress.Xamarin.Android.Editors.ComboBoxEdit.FilterTextChangedEventArgs e) {
            PerformFiltering(e.FilterText);
        }
        /// <summary>
        /// Filters the data provider and mirrors the same text into the read-only SearchText
        /// property through its key. A null constraint passes null to both, which
        /// UpdateFilterEnabled uses when filtering is switched off.
        /// </summary>
        void PerformFiltering(ICharSequence constraint) {
            Element.DataProvider.ApplyFilterText(constraint?.ToString());
            Controller.SetValueFromRenderer(ComboBoxEdit.SearchTextPropertyKey, constraint?.ToString());
        }
        void OnDropDownStateChange(object sender, DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs e) {
            DropDownPropertyLocker.DoLockedActionIfNotLocked(() =>
               Controller.SetValueFromRenderer(ItemsEditBase.IsDropDownOpenProperty, e.IsDropDownOpened)
            );
        }
        /// <summary>
        /// Order matters: the display text is refreshed from the native view first, then
        /// SelectedIndex is written to the element, then the custom editor is rebound to
        /// Element.SelectedItem.
        /// </summary>
        void OnSelectedItemChanged(object sender, DevExpress.Xamarin.Android.Editors.ComboBoxEdit.SelectedItemChangedEventArgs e) {
            UpdateDisplayText();
            Controller.SetValueFromRenderer(ComboBoxEdit.SelectedIndexProperty, e.SelectedIndex);
            UpdateCustomInternalEditorBindingContext();
        }
        /// <summary>
        /// Null checks let this run after the native view or the element has already been released.
        /// It detaches every handler added in Setup and Connect.
        /// </summary>
        public override void Disconnect() {
            base.Disconnect();
            if(Control != null) {
                Control.SelectedItemChanged -= OnSelectedItemChanged;
                Control.DropDownStateChanged -= OnDropDownStateChange;
                Control.FilterTextChanged -= OnFilterTextChanged;
                Control.CollectionViewOwner = null;
            }
            if (Element != null) {
                Element.ItemFormatterChanged -= OnElementItemFormatterChanged;
            }
        }
        public override void UpdateValue(string property) {
            switch (property) {
                case nameof(ComboBoxEdit.Keyboard):
                    UpdateKeyboard();
                    break;
                case nameof(ComboBoxEdit.SelectedItem):
                    UpdateCustomInternalEditorBindingContext();
                    UpdateDisplayText();
                    break;
                case nameof(ComboBoxEdit.IsFilterEnabled):
                    UpdateFilterEnabled();
                    break;
                case nameof(ItemsEditBase.KeepFocusOnItemSelection):
                    UpdateKeepFocusOnItemSelection();
                    break;
                case nameof(ItemsEditBase.IsDropDownOpen):
                    UpdateDropDownOpen();
                    break;
                case nameof(ItemsEditBase.IsDropDownIconVisible):
                    UpdateIsDropDownIconVisible();
                    break;
                // Both icons are merged into one drawable in UpdateDropDownIcon, so a change to
                // either one rebuilds it.
                case nameof(ItemsEditBase.DropDownIcon):
                case nameof(ItemsEditBase.DropUpIcon):
                    UpdateDropDownIcon();
                    break;
                case nameof(ItemsEditBase.DropDownIconColor):
                    UpdateDropDownIconColor();
                    break;
                case nameof(ItemsEditBase.DropDownBackgroundColor):
                    UpdateDropDownBackgroundColor();
                    break;
                case nameof(ItemsEditBase.Prefix):
                    UpdatePrefix();
                    break;
                case nameof(ItemsEditBase.Suffix):
                    UpdateSuffix();
                    break;
                case nameof(ItemsEditBase.AffixIndent):
                    UpdateAffixIndent();
                    break;
                case nameof(ItemsEditBase.AffixFontAttributes):
                case nameof(ItemsEditBase.AffixFontSize):
                case nameof(ItemsEditBase.AffixFontFamily):
                    UpdateAffixFont();
                    break;
                case nameof(ItemsEditBase.AffixColor):
                    UpdateAffixColor();
                    break;
                case nameof(ItemsEditBase.DisabledAffixColor):
                    UpdateDisabledAffixColor();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        /// <summary>
        /// Applies every element property to the native view, as after Setup.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateKeyboard();
            UpdateDisplayText();
            UpdateFilterEnabled();
            UpdateKeepFocusOnItemSelection();
            // With a custom DropDownIcon, visibility is switched off here first. The
            // UpdateDropDownIcon callback sets it again through UpdateIsDropDownIconVisible if
            // UpdateIconCore invokes that callback.
            if (Element.DropDownIcon != null) {
                Control.DropDownIconVisible = false;
            } else {
                UpdateIsDropDownIconVisible();
            }
            UpdateDropDownIcon();
            UpdateDropDownBackgroundColor();
            UpdatePrefix();
            UpdateSuffix();
            UpdateAffixIndent();
            UpdateAffixFont();
            UpdateAffixColor();
            UpdateDisabledAffixColor();
            // Only an explicitly set IsDropDownOpen is applied, so the default false does not
            // clear the filter or dismiss the drop-down during a full update.
            if (Element.IsSet(ItemsEditBase.IsDropDownOpenProperty)) {
                UpdateDropDownOpen();
            }
        }
        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            switch (e.IconType) {
                case IconType.DropDown:
                case IconType.DropUp:
                    UpdateDropDownIcon();
                    break;
                default:
                    base.OnIconPropertyChanged(sender, e);
                    break;
            }
        }
        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateDropDownIconColor();
        }
        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            // The native color properties take an ARGB int, hence the cast of the converted color.
            Control.DisabledDropDownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
        }
        /// <summary>
        /// A custom internal editor is bound to the currently selected item. SelectedItem changes
        /// rebind it through UpdateCustomInternalEditorBindingContext.
        /// </summary>
        protected override object GetBindingContextForCustomEditor() {
            return Element.SelectedItem;
        }
        /// <summary>
        /// When filtering is turned off, the filter text is cleared first so the data provider is
        /// not left filtered with no way to change it. The native flag is set afterwards.
        /// </summary>
        void UpdateFilterEnabled() {
            if (!Element.IsFilterEnabled)
                PerformFiltering(null);
            Control.FilterEnabled = Element.IsFilterEnabled;
        }
        void UpdateKeepFocusOnItemSelection() {
            Control.KeepFocusOnItemSelection = Element.KeepFocusOnItemSelection;
        }
        void UpdateDropDownOpen() {
            // Opening only shows the drop-down. Closing first restores the unfiltered items and
            // then dismisses the drop-down.
            DropDownPropertyLocker.DoLockedActionIfNotLocked(() => {
                if (Element.IsDropDownOpen) {
                    Control.ShowDropDown();
                } else {
                    ClearTextFilter();
                    Control.DismissDropDown();
                }
            });
        }
        /// <summary>
        /// Resets the list by pointing ItemsSource back at the full wrapped collection. A null
        /// CollectionView means the popup was never built, so there is nothing to reset.
        /// </summary>
        void ClearTextFilter() {
            var collectionView = Element.CollectionView;
            if(collectionView == null) {
                return;
            }
            collectionView.ItemsSource = Element.CollectionWrapper.Collection;
        }
        void UpdateIsDropDownIconVisible() {
            Control.DropDownIconVisible = Element.IsDropDownIconVisible;
            // The icon takes up room in the editor, so the element is told that its native size
            // may have changed.
            Element.NativeSizeChanged();
        }
        void UpdateDropDownIcon() {
            // d1 is the drop-down icon and d2 the drop-up icon. If only one is set, that one is
            // used for both states; if both are null, no icon is set. If both are set, a
            // StateListDrawable shows d2 in the checked state and d1 otherwise. Each branch ends
            // by reapplying visibility.
            UpdateIconCore(Element.DropDownIcon, Element.DropUpIcon, (d1, d2) => {
                if (d1 == null && d2 == null) {
                    Control.DropDownIcon = null;
                    UpdateIsDropDownIconVisible();
                } else if (d2 == null) {
                    Control.DropDownIcon = d1;
                    UpdateIsDropDownIconVisible();
                } else if (d1 == null) {
                    Control.DropDownIcon = d2;
                    UpdateIsDropDownIconVisible();
                } else {
                    StateListDrawable drawable = new StateListDrawable();
                    // StateListDrawable uses the first entry whose state matches, so the checked
                    // entry must be added before the default one.
                    drawable.AddState(Constants.CheckedState, d2);
                    drawable.AddState(Constants.DefaultState, d1);
                    Control.DropDownIcon = drawable;
                    UpdateIsDropDownIconVisible();
                }
            });
        }
        void UpdateDropDownBackgroundColor() {
            Control.DropDownBackgroundColor = (int)Element.DefaultThemeStyle.ActualDropDownBackgroundColor.ToAndroid();
        }
        void UpdateKeyboard() {
            Control.InputType = Element.Keyboard.ToInputType();
        }
        /// <summary>
        /// The native view rebuilds its display text with the formatter, and the element's display
        /// text is then read back from it.
        /// </summary>
        void OnElementItemFormatterChanged(object sender, System.EventArgs e) {
            Control.RefreshDisplayText();
            SetDisplayTextFromNative();
        }
        void UpdateDropDownIconColor() {
            Control.DropDownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, ComboBoxEdit.DropDownIconColorProperty);
        }
        /// <summary>
        /// On the first call with Font.Default and nothing captured, it returns and the native
        /// styling stays as it is. On the first non-default font, the native typeface and pixel
        /// size are saved before being overridden, so a later return to Font.Default can restore
        /// them in Px. Custom sizes are applied in Sp. If the native size reads 0, the capture is
        /// repeated on later calls.
        /// </summary>
        void UpdateAffixFont() {
            var font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
            if (font == global::Xamarin.Forms.Font.Default && defaultAffixFontTextSize == 0) {
                return;
            }
            if (defaultAffixFontTextSize == 0) {
                defaultAffixTextTypeface = Control.AffixTypeface;
                defaultAffixFontTextSize = Control.AffixTextSize;
            }
            if (font == global::Xamarin.Forms.Font.Default) {
                Control.AffixTypeface = defaultAffixTextTypeface;
                Control.SetAffixTextSize(ComplexUnitType.Px, defaultAffixFontTextSize);
            } else {
                Control.AffixTypeface = font.ToTypeface();
                Control.SetAffixTextSize(ComplexUnitType.Sp, font.GetSize());
            }
            Element.NativeSizeChanged();
        }
        void UpdateAffixIndent() {
            // The theme's indent is treated as density-independent pixels.
            Control.SetAffixIndent((float)Element.DefaultThemeStyle.ActualAffixIndent, ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }
        void UpdatePrefix() {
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
        /// Tells the native view that the selection changed, then copies the text it shows into the
        /// element.
        /// </summary>
        void UpdateDisplayText() {
            Control.SelectedItemUpdated();
            SetDisplayTextFromNative();
        }
        /// <summary>
        /// Empty override: item template changes need no action in this wrapper.
        /// </summary>
        protected override void OnItemTemplateChanged() { }
    }
    class ComboBoxCollectionViewOwnerWrapper : CollectionViewOwnerWrapper {
        public ComboBoxCollectionViewOwnerWrapper(ComboBoxEdit element, Context context) : base(element, context) { }
        /// <summary>
        /// The constructor accepts only a ComboBoxEdit, so this cast holds.
        /// </summary>
        ComboBoxEdit ComboBoxEditElement => (ComboBoxEdit)Element;
        /// <summary>
        /// For the combo box, the owner's selection is the element's SelectedItem. The autocomplete
        /// variant below maps it onto SuggestedItem instead.
        /// </summary>
        protected override object SelectedItem {
            get { return ComboBoxEditElement.SelectedItem; }
            set { ComboBoxEditElement.SelectedItem = value; }
        }
    }
    class AutoCompleteCollectionViewOwnerWrapper : CollectionViewOwnerWrapper {
        public AutoCompleteCollectionViewOwnerWrapper(AutoCompleteEdit element, Context context) : base(element, context) { }
        AutoCompleteEdit AutoCompleteEditElement => (AutoCompleteEdit)Element;
        protected override object SelectedItem {
            get { return AutoCompleteEditElement.SuggestedItem; }
            set { AutoCompleteEditElement.SuggestedItem = value; }
        }
    }
    class CollectionViewOwnerWrapper : Java.Lang.Object, ICollectionViewOwner {
        PopupContentRendererContainer contentContainer;
        public CollectionViewOwnerWrapper(ItemsEditBase element, Context context) {
            Element = element;
            Context = context;
        }

        /// <summary>
        /// EnsureCollectionView is called on every access. The Android renderer and popup container
        /// are created only on the first access and reused afterwards, until Dispose clears them.
        /// </summary>
        public global::Android.Views.View CollectionView {
            get {
                Element.EnsureCollectionView();
                if(contentContainer != null) {
                    return contentContainer;
                }
                var renderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(Element.CollectionView, Context);
                global::Xamarin.Forms.Platform.Android.Platform.SetRenderer(Element.CollectionView, renderer);
                contentContainer = new PopupContentRendererContainer(Context, renderer);
                
                return contentContainer;
            }
        }
        /// <summary>
        /// Text of the current selection as produced by the element's ItemFormatter, wrapped as a
        /// Java string for the native view.
        /// </summary>
        public ICharSequence SelectedItemTextFormatted {
            get {
                var itemText = Element.ItemFormatter.Format(SelectedItem);
                return new Java.Lang.String(itemText);
            }
        }
        /// <summary>
        /// Both answers go through the virtual SelectedItem property, so they follow whichever
        /// element property a subclass maps it to.
        /// </summary>
        public bool HasValue => SelectedItem != null;
        public bool IsDataSourceEmpty => Element.CollectionWrapper.Count == 0;
        protected ItemsEditBase Element { get; }
        protected virtual object SelectedItem { get; set; }
        Context Context { get; }
        /// <summary>
        /// Clearing goes through the virtual setter, so for example a combo box owner sets
        /// Element.SelectedItem to null.
        /// </summary>
        public void ClearValue() {
            SelectedItem = null;
        }
        public void EnsureSelectionVisible() {
            Element.EnsureSelectionVisible();
        }
        /// <summary>
        /// Managed objects are released only on an explicit dispose; the finalizer path (disposing
        /// == false) returns early.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            if (!disposing) {
                return;
            }
            if(contentContainer != null) {
                contentContainer.Dispose();
            }
            contentContainer = null;
        }
    }
    class ItemFormatterWrapper : Java.Lang.Object, DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter {
        ItemFormatter formatter;
        public ItemFormatterWrapper(ItemFormatter formatter) {
            this.formatter = formatter;
        }
        /// <summary>
        /// Items from the native side are expected to be CSObjectWrapper instances whose Item holds
        /// the element's item. Any other object, or null, yields null text.
        /// </summary>
        public string Format(Java.Lang.Object jitem) {
            var item = jitem as CSObjectWrapper;
            if (item == null) {
                return null;
            }
            return formatter.Format(item.Item);
        }
    }
}
