/*
 * Abstract base for editors that let the user pick a value from a list of items shown in a
 * drop-down. It declares the bindable properties for the items source, display member, item
 * template, drop-down appearance, icons and affix text. Items flow from ItemsSource through
 * OnPropertyChanged into CollectionWrapper, and the wrapper's CollectionChanged event pushes them
 * into the DXCollectionView once EnsureCollectionView has built it. Whenever the code sets
 * SelectedItem itself, it detaches OnCollectionViewSelectionChanged first, so subclasses handle
 * only selection changes the view raises on its own. Appearance property changes are forwarded to
 * DropDownAppearanceContext, which stays null until EnsureCollectionView creates it or something
 * assigns it.
 */
namespace DevExpress.XamarinForms.Editors {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using DevExpress.XamarinForms.CollectionView;
    using DevExpress.XamarinForms.Core.Internal;
    using DevExpress.XamarinForms.Core.Utils;
    using DevExpress.XamarinForms.Editors.Themes;
    using Xamarin.Forms;
    using DevExpress.XamarinForms.Editors.Internal;
    using System.Collections.Generic;
    using System.Windows.Input;
    using DevExpress.XamarinForms.Editors.Internal.Views;

    /// <summary>
    /// Subclasses supply the data provider, the selection handler and, through
    /// GetDropDownSelectedItem, the item to highlight when the list is shown.
    /// </summary>
    public abstract class ItemsEditBase : EditBase, IItemsController {
        /// <summary>
        /// Registered without a change callback; changes to ItemsSource are caught by the
        /// OnPropertyChanged override, which copies the value into CollectionWrapper.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableRegistrar<ItemsEditBase>.Register<IEnumerable>(x => x.ItemsSource).AsProperty();

        /// <summary>
        /// A change updates ItemFormatter and raises ItemFormatterChanged; an existing collection
        /// view keeps the DisplayMember it was given when EnsureCollectionView created it.
        /// </summary>
        public static readonly BindableProperty DisplayMemberProperty = BindableRegistrar<ItemsEditBase>.Register<string>(x => x.DisplayMember)
            .WhenChanged(x => x.OnDisplayMemberChanged())
            .AsProperty();

        public static readonly BindableProperty ItemTemplateProperty = BindableRegistrar<ItemsEditBase>.Register<DataTemplate>(x => x.ItemTemplate).AsProperty();

        /// <summary>
        /// Only a stored flag in this class; nothing here reacts when it changes.
        /// </summary>
        public static readonly BindableProperty IsDropDownOpenProperty = BindableRegistrar<ItemsEditBase>.Register<bool>(x => x.IsDropDownOpen).WithDefaultValue(false).AsProperty();

        public static readonly BindableProperty DropDownBackgroundColorProperty = BindableRegistrar<ItemsEditBase>.Register<Color>(t => t.DropDownBackgroundColor)
            .WithDefaultValue(DevExpress.Utils.DXColor.White)
            .WhenChanged(x => x.OnDropDownBackgroundColorChanged())
            .AsProperty();

        public static readonly BindableProperty DropDownItemTextColorProperty = BindableRegistrar<ItemsEditBase>.Register<Color>(t => t.DropDownItemTextColor)
            .WithDefaultValue(DevExpress.Utils.DXColor.Black)
            .WhenChanged(x => x.OnDropDownItemTextColorChanged())
            .AsProperty();

        public static readonly BindableProperty DropDownSelectedItemBackgroundColorProperty = BindableRegistrar<ItemsEditBase>.Register<Color>(t => t.DropDownSelectedItemBackgroundColor)
            .WithDefaultValue(DevExpress.Utils.DXColor.LightGray)
            .WhenChanged(x => x.OnDropDownSelectedItemBackgroundColorChanged())
            .AsProperty();

        public static readonly BindableProperty DropDownSelectedItemTextColorProperty = BindableRegistrar<ItemsEditBase>.Register<Color>(t => t.DropDownSelectedItemTextColor)
            .WithDefaultValue(DevExpress.Utils.DXColor.Black)
            .WhenChanged(x => x.OnDropDownSelectedItemTextColorChanged())
            .AsProperty();

        /// <summary>
        /// Defaults to NaN on every side; IItemsController.IsDropDownItemPaddingSet uses IsSet
        /// instead of comparing against this default to tell whether a padding was assigned.
        /// </summary>
        public static readonly BindableProperty DropDownItemPaddingProperty = BindableRegistrar<ItemsEditBase>.Register<Thickness>(t => t.DropDownItemPadding)
            .WithDefaultValue(new Thickness(double.NaN))
            .WhenChanged(x => x.OnDropDownItemPaddingChanged())
            .AsProperty();

        /// <summary>
        /// FontSizeConverter on the CLR property lets XAML give named sizes as well as numbers; the
        /// callback forwards changes to the appearance context.
        /// </summary>
        public static readonly BindableProperty DropDownItemFontSizeProperty = BindableRegistrar<ItemsEditBase>.Register<double>(t => t.DropDownItemFontSize)
            .WithDefaultValue(16d)
            .WhenChanged(x => x.OnDropDownItemFontSizeChanged())
            .AsProperty();

        public static readonly BindableProperty DropDownItemFontAttributesProperty = BindableRegistrar<ItemsEditBase>.Register<FontAttributes>(t => t.DropDownItemFontAttributes)
            .WithDefaultValue(FontAttributes.None)
            .WhenChanged(x => x.OnDropDownItemFontAttributesChanged())
            .AsProperty();

        public static readonly BindableProperty DropDownItemFontFamilyProperty = BindableRegistrar<ItemsEditBase>.Register<string>(t => t.DropDownItemFontFamily)
            .WhenChanged(x => x.OnDropDownItemFontFamilyChanged())
            .AsProperty();

        public static readonly BindableProperty KeyboardProperty = BindableRegistrar<ItemsEditBase>.Register<Keyboard>(t => t.Keyboard)
            .WithDefaultValue(Keyboard.Text)
            .AsProperty();


        public static readonly BindableProperty KeepFocusOnItemSelectionProperty = BindableRegistrar<ItemsEditBase>.Register<bool>(t => t.KeepFocusOnItemSelection)
            .WithDefaultValue(true)
            .AsProperty();
        public static readonly BindableProperty IsDropDownIconVisibleProperty = BindableRegistrar<ItemsEditBase>.Register<bool>(t => t.IsDropDownIconVisible)
            .WithDefaultValue(true)
            .AsProperty();
        /// <summary>
        /// The change callback hands the old and new image to OnIconChanged together with
        /// OnDropDownIconPropertyChanged, which reports property changes of the image tagged as
        /// IconType.DropDown.
        /// </summary>
        public static readonly BindableProperty DropDownIconProperty = BindableRegistrar<ItemsEditBase>.Register<ImageSource>(t => t.DropDownIcon)
            .WhenChanged((ItemsEditBase e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnDropDownIconPropertyChanged))
            .AsProperty();
        /// <summary>
        /// Same pattern as DropDownIcon, with the handler that reports changes as IconType.DropUp.
        /// </summary>
        public static readonly BindableProperty DropUpIconProperty = BindableRegistrar<ItemsEditBase>.Register<ImageSource>(t => t.DropUpIcon)
            .WhenChanged((ItemsEditBase e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnDropUpIconPropertyChanged))
            .AsProperty();
        public static readonly BindableProperty DropDownIconColorProperty = BindableRegistrar<ItemsEditBase>.Register<Color>(t => t.DropDownIconColor)
            .WithDefaultValue(Color.Default)
            .AsProperty();


        /// <summary>
        /// The affix properties are registered through BindingUtils rather than BindableRegistrar
        /// and have no change callbacks in this class.
        /// </summary>
        public static readonly BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, string>(
            expression: t => t.Suffix,
            defaultValue: string.Empty);

        public static readonly BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, string>(
            expression: t => t.Prefix,
            defaultValue: string.Empty);

        public static readonly BindableProperty AffixIndentProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, double>(
            expression: t => t.AffixIndent,
            defaultValue: 0d);

        public static readonly BindableProperty AffixFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, FontAttributes>(
            expression: t => t.AffixFontAttributes,
            defaultValue: FontAttributes.None);

        public static readonly BindableProperty AffixFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, double>(
            expression: t => t.AffixFontSize,
            defaultValue: 0d);

        public static readonly BindableProperty AffixFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, string>(
            expression: t => t.AffixFontFamily,
            defaultValue: null);

        public static readonly BindableProperty AffixColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(
            expression: t => t.AffixColor,
            defaultValue: DevExpress.Utils.DXColor.Transparent);

        public static readonly BindableProperty DisabledAffixColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(
            expression: t => t.DisabledAffixColor,
            defaultValue: DevExpress.Utils.DXColor.Transparent);

        /// <summary>
        /// Assigned through the DataProvider setter, which CreateAndAssignDataProvider is expected
        /// to use during construction.
        /// </summary>
        ItemsEditDataProviderBase dataProvider;
        /// <summary>
        /// Cache for the DefaultThemeStyle getter below.
        /// </summary>
        ItemsEditBaseStyle defaultThemeStyle;
        DXCollectionView collectionView;
        DataTemplate customInternalEditorTemplate;
        bool applyItemTemplateToCustomInternalEditor;

        /// <summary>
        /// Created once per editor and never replaced; the constructor subscribes to its
        /// CollectionChanged event.
        /// </summary>
        internal CollectionWrapper CollectionWrapper { get; } = new CollectionWrapper();
        /// <summary>
        /// One formatter shared by every item view the default templates create, so changing
        /// MemberName affects all of them.
        /// </summary>
        internal ItemFormatter ItemFormatter { get; } = new ItemFormatter();
        internal ItemsEditDataProviderBase DataProvider {
            get { return dataProvider; }
            set { dataProvider = value; }
        }

        internal ItemsEditBaseStyle DefaultThemeStyle {
            // Casts the base style on first access and caches it; once a non-null value is cached,
            // later changes to base.DefaultThemeStyle are not picked up here.
            get { return defaultThemeStyle ?? (defaultThemeStyle = (ItemsEditBaseStyle)base.DefaultThemeStyle); }
        }

        internal DXCollectionView CollectionView {
            get { return collectionView; }
            private set { collectionView = value; }
        }

        /// <summary>
        /// EnsureCollectionView creates a context from DefaultThemeStyle only when none has been
        /// assigned, so a context set earlier is kept.
        /// </summary>
        internal DropDownItemsAppearanceContext DropDownAppearanceContext { get; set; }

        /// <summary>
        /// Each assignment raises PropertyChanged, even when the value is unchanged.
        /// </summary>
        internal DataTemplate CustomInternalEditorTemplate {
            get => customInternalEditorTemplate;
            set {
                customInternalEditorTemplate = value;
                OnPropertyChanged(nameof(CustomInternalEditorTemplate));
            }
        }

        internal bool ApplyItemTemplateToCustomInternalEditor 
        { 
            get => applyItemTemplateToCustomInternalEditor;
            set {
                applyItemTemplateToCustomInternalEditor = value;
                OnPropertyChanged(nameof(ApplyItemTemplateToCustomInternalEditor));
            }
        }

        /// <summary>
        /// Raised from OnDisplayMemberChanged after the formatter's member name has been updated.
        /// </summary>
        internal event EventHandler ItemFormatterChanged;


        /// <summary>
        /// The subscription is made before CreateAndAssignDataProvider runs. Because the abstract
        /// method is called from the base constructor, the subclass override runs before the
        /// subclass constructor body.
        /// </summary>
        public ItemsEditBase() {
            CollectionWrapper.CollectionChanged += OnCollectionWrapperCollectionChanged;
            CreateAndAssignDataProvider();
        }


        #region public properties
        public IEnumerable ItemsSource {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public string DisplayMember {
            get { return (string)GetValue(DisplayMemberProperty); }
            set { SetValue(DisplayMemberProperty, value); }
        }

        public bool IsDropDownOpen {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        public bool KeepFocusOnItemSelection {
            get { return (bool)GetValue(KeepFocusOnItemSelectionProperty); }
            set { SetValue(KeepFocusOnItemSelectionProperty, value); }
        }
        public bool IsDropDownIconVisible {
            get { return (bool)GetValue(IsDropDownIconVisibleProperty); }
            set { SetValue(IsDropDownIconVisibleProperty, value); }
        }
        /// <summary>The icon shown while the list is closed; DropUpIcon while it is open.</summary>
        public ImageSource DropDownIcon {
            get { return (ImageSource)GetValue(DropDownIconProperty); }
            set { SetValue(DropDownIconProperty, value); }
        }
        public ImageSource DropUpIcon {
            get { return (ImageSource)GetValue(DropUpIconProperty); }
            set { SetValue(DropUpIconProperty, value); }
        }
        public Color DropDownIconColor {
            get { return (Color)GetValue(DropDownIconColorProperty); }
            set { SetValue(DropDownIconColorProperty, value); }
        }
        /// <summary>
        /// Relays a property name from the drop-down image source to RaiseIconPropertyChanged,
        /// tagged as the drop-down icon.
        /// </summary>
        void OnDropDownIconPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.DropDown, e.PropertyName);
        }
        void OnDropUpIconPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.DropUp, e.PropertyName);
        }

        public Color DropDownBackgroundColor {
            get { return (Color)GetValue(DropDownBackgroundColorProperty); }
            set { SetValue(DropDownBackgroundColorProperty, value); }
        }

        public Color DropDownItemTextColor {
            get { return (Color)GetValue(DropDownItemTextColorProperty); }
            set { SetValue(DropDownItemTextColorProperty, value); }
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double DropDownItemFontSize {
            get { return (double)GetValue(DropDownItemFontSizeProperty); }
            set { SetValue(DropDownItemFontSizeProperty, value); }
        }

        public FontAttributes DropDownItemFontAttributes {
            get { return (FontAttributes)GetValue(DropDownItemFontAttributesProperty); }
            set { SetValue(DropDownItemFontAttributesProperty, value); }
        }

        public string DropDownItemFontFamily {
            get { return (string)GetValue(DropDownItemFontFamilyProperty); }
            set { SetValue(DropDownItemFontFamilyProperty, value); }
        }

        public Thickness DropDownItemPadding {
            get { return (Thickness)GetValue(DropDownItemPaddingProperty); }
            set { SetValue(DropDownItemPaddingProperty, value); }
        }

        public Color DropDownSelectedItemBackgroundColor {
            get { return (Color)GetValue(DropDownSelectedItemBackgroundColorProperty); }
            set { SetValue(DropDownSelectedItemBackgroundColorProperty, value); }
        }

        public Color DropDownSelectedItemTextColor {
            get { return (Color)GetValue(DropDownSelectedItemTextColorProperty); }
            set { SetValue(DropDownSelectedItemTextColorProperty, value); }
        }

        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }

        public string Suffix {
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }

        public string Prefix {
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }

        public double AffixIndent {
            get { return (double)GetValue(AffixIndentProperty); }
            set { SetValue(AffixIndentProperty, value); }
        }

        public FontAttributes AffixFontAttributes {
            get { return (FontAttributes)GetValue(AffixFontAttributesProperty); }
            set { SetValue(AffixFontAttributesProperty, value); }
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double AffixFontSize {
            get { return (double)GetValue(AffixFontSizeProperty); }
            set { SetValue(AffixFontSizeProperty, value); }
        }

        public string AffixFontFamily {
            get { return (string)GetValue(AffixFontFamilyProperty); }
            set { SetValue(AffixFontFamilyProperty, value); }
        }

        public Color AffixColor {
            get { return (Color)GetValue(AffixColorProperty); }
            set { SetValue(AffixColorProperty, value); }
        }

        public Color DisabledAffixColor {
            get { return (Color)GetValue(DisabledAffixColorProperty); }
            set { SetValue(DisabledAffixColorProperty, value); }
        }

        #endregion

        #region internals

        /// <summary>
        /// The explicit template wins. Otherwise ItemTemplate is reused only when
        /// ApplyItemTemplateToCustomInternalEditor is true, and null is returned when neither
        /// applies. Example: template null, flag true and ItemTemplate T gives T.
        /// </summary>
        internal DataTemplate GetActualCustomInternalEditorTemplate() {
            if(CustomInternalEditorTemplate != null) {
                return CustomInternalEditorTemplate;
            }
            if(ApplyItemTemplateToCustomInternalEditor) {
                return ItemTemplate;
            }
            return null;
        }

        /// <summary>
        /// The first call builds and configures the view. Every call re-syncs the selected item,
        /// the item templates and the background, so calling it again before each display refreshes
        /// the view.
        /// </summary>
        internal void EnsureCollectionView() {
            if(CollectionView == null) {
                CollectionView = new DXCollectionView();
                // A single-selection list that shrinks to its content, with cascade updates turned
                // off.
                CollectionView.ReduceSizeToContent = true;
                CollectionView.SelectionMode = SelectionMode.Single;
                CollectionView.AllowCascadeUpdate = false;
                UpdateCollectionViewMargin();

                if(DropDownAppearanceContext == null) {
                    DropDownAppearanceContext = new DropDownItemsAppearanceContext(DefaultThemeStyle);
                }

                // The default template builds a DropDownItemView bound to the shared appearance
                // context and formatter; each item gets its own view, but all views share those
                // two objects.
                CollectionView.ItemTemplate = new DataTemplate(() => 
                    new DropDownItemView() {
                        Appearance = DropDownAppearanceContext,
                        ItemFormatter = ItemFormatter
                });

                CollectionView.SelectedItemTemplate = new DataTemplate(() => 
                    new DropDownSelectedItemView() { 
                        Appearance = DropDownAppearanceContext,
                        ItemFormatter = ItemFormatter
                });

                CollectionView.Parent = this;
                // The view starts from the wrapper's current collection; later wrapper changes
                // reach it through OnCollectionWrapperCollectionChanged.
                CollectionView.ItemsSource = CollectionWrapper.Collection;
                // Copied only here, at creation time; OnDisplayMemberChanged updates the
                // formatter, not the view's DisplayMember.
                CollectionView.DisplayMember = DisplayMember;
                CollectionView.Parent = this;
            }

            // Detaching before setting SelectedItem keeps the programmatic change away from the
            // subclass handler. Because -= always comes before +=, repeated calls never attach the
            // handler twice.
            UnsubscribeCollectionView();
            CollectionView.SelectedItem = GetDropDownSelectedItem();
            SubscribeCollectionView();

            // When ItemTemplate is null nothing here is changed, so the view keeps whatever
            // templates it already has.
            if(ItemTemplate != null) {
                CollectionView.ItemTemplate = ItemTemplate;
                // The selected-item template is built from the user's ItemTemplate and the
                // appearance context.
                CollectionView.SelectedItemTemplate
                    = DropDownSelectedItemTemplateWrapper.Create(ItemTemplate, DropDownAppearanceContext);
            }

            // Read again on every call, so a change to the style's drop-down background is applied
            // the next time this method runs.
            CollectionView.BackgroundColor = DefaultThemeStyle.ActualDropDownBackgroundColor;
        }

        /// <summary>
        /// Does nothing when the view has not been built or nothing is selected. Otherwise it looks
        /// up the selected item's handle and scrolls to it.
        /// </summary>
        internal void EnsureSelectionVisible() {
            if(CollectionView == null
                || CollectionView.SelectedItem == null) {
                return;
            }
            int index = CollectionView.FindItemHandle(CollectionView.SelectedItem);
            CollectionView.ScrollTo(index);
        }

        /// <summary>
        /// The base returns null, which leaves the list with no selection; subclasses override it
        /// to return the item matching the current value.
        /// </summary>
        internal virtual object GetDropDownSelectedItem() {
            return null;
        }

        #endregion

        /// <summary>
        /// Called only for selection changes the code above did not make, since every programmatic
        /// assignment of SelectedItem happens while this handler is detached.
        /// </summary>
        protected abstract void OnCollectionViewSelectionChanged(object sender, CollectionViewSelectionChangedEventArgs e);

        void UnsubscribeCollectionView() {
            CollectionView.SelectionChanged -= OnCollectionViewSelectionChanged;
        }

        void SubscribeCollectionView() {
            CollectionView.SelectionChanged += OnCollectionViewSelectionChanged;
        }

        /// <summary>
        /// Called once from the base constructor; implementations must set DataProvider.
        /// </summary>
        abstract protected void CreateAndAssignDataProvider();

        /// <summary>
        /// Replaces the view's items with listData, for example a filtered list, and then reapplies
        /// the subclass's selection. It does nothing before EnsureCollectionView has run.
        /// </summary>
        internal void UpdateVisualData(object listData) {
            if(CollectionView == null) {
                return;
            }

            UnsubscribeCollectionView();

            // The selection is cleared before the items are swapped, so the view never keeps an
            // item from the old list as selected while the new list is assigned.
            CollectionView.SelectedItem = null;
            CollectionView.ItemsSource = listData;
            CollectionView.SelectedItem = GetDropDownSelectedItem();

            SubscribeCollectionView();
        }

        /// <summary>
        /// Any change the wrapper reports reassigns the whole collection, which replaces data set
        /// by UpdateVisualData. Without a view the change is ignored, because EnsureCollectionView
        /// reads the collection when it builds one.
        /// </summary>
        void OnCollectionWrapperCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if(CollectionView == null) {
                return;
            }
            CollectionView.ItemsSource = CollectionWrapper.Collection;
        }

        /// <summary>
        /// Keeps the drop-down margin in step with the editor's corner radius.
        /// </summary>
        protected override void OnCornerRadiusChanged() {
            base.OnCornerRadiusChanged();
            UpdateCollectionViewMargin();
        }

        void UpdateCollectionViewMargin() {
        }

        /// <summary>
        /// True only when a padding value was assigned to this editor; the NaN default alone does
        /// not count.
        /// </summary>
        bool IItemsController.IsDropDownItemPaddingSet() {
            return IsSet(DropDownItemPaddingProperty);
        }

        /// <summary>
        /// ItemsSource is handled before the base call, so PropertyChanged listeners already see
        /// the updated CollectionWrapper.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if(propertyName == nameof(ItemsSource)) {
                OnItemsSourceChanged();
            }
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Virtual so subclasses can extend it; the assignment into the wrapper runs inside
        /// ThreadUtils.RunSafe.
        /// </summary>
        protected virtual void OnItemsSourceChanged() {
            ThreadUtils.RunSafe(() => {
                CollectionWrapper.Collection = ItemsSource;
            });
        }

        /// <summary>
        /// Each appearance callback forwards through the null-conditional operator, so changes made
        /// before the context exists are not forwarded; the context is created later from
        /// DefaultThemeStyle.
        /// </summary>
        void OnDropDownItemTextColorChanged() {
            DropDownAppearanceContext?.UpdateDropDownItemTextColor();
        }

        void OnDropDownSelectedItemBackgroundColorChanged() {
            DropDownAppearanceContext?.UpdateDropDownSelectedItemBackgroundColor();
        }

        void OnDropDownSelectedItemTextColorChanged() {
            DropDownAppearanceContext?.UpdateDropDownSelectedItemTextColor();
        }

        void OnDropDownBackgroundColorChanged() {
            DropDownAppearanceContext?.UpdateDropDownBackgroundColor();
        }

        void OnDropDownItemFontSizeChanged() {
            DropDownAppearanceContext?.UpdateDropDownItemFontSize();
        }

        void OnDropDownItemPaddingChanged() {
            DropDownAppearanceContext?.UpdateDropDownItemPadding();
        }

        void OnDropDownItemFontAttributesChanged() {
            DropDownAppearanceContext?.UpdateDropDownItemFontAttributes();
        }

        void OnDropDownItemFontFamilyChanged() {
            DropDownAppearanceContext?.UpdateDropDownItemFontFamily();
        }

        /// <summary>
        /// The formatter's member name is set before ItemFormatterChanged is raised, so handlers
        /// see the new name; both steps run inside ThreadUtils.RunSafe.
        /// </summary>
        protected virtual void OnDisplayMemberChanged() {
            ThreadUtils.RunSafe(() => {
                ItemFormatter.MemberName = DisplayMember;
                ItemFormatterChanged?.Invoke(this, EventArgs.Empty);
            });
        }
    }
}
