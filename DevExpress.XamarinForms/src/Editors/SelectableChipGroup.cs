/*
 * An abstract chip group whose chips flip their selected state when tapped. It adds ten bindable
 * colours for the selected and selected-disabled looks of a chip, a selection-changed event and
 * command, and the name of an item member that mirrors selection. A tap toggles the chip, and the
 * chip's own SelectionChanged event then lets OnChipSelectionChanged copy the new state into the
 * data item; UpdateChipDataProperties reads it back the other way. Changes to the chip list go to
 * three abstract hooks. GetSelectedItem is swapped whenever the items source changes, so a
 * selection is reported as either the chip or its data item.
 */
namespace DevExpress.XamarinForms.Editors {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Input;
    using DevExpress.Utils;
    using DevExpress.XamarinForms.Core;
    using DevExpress.XamarinForms.Core.Internal;
    using DevExpress.XamarinForms.Core.Utils.Internal;
    using DevExpress.XamarinForms.Editors.Themes;
    using Xamarin.Forms;

    /// <summary>
    /// Nothing in this class raises SelectionChanged itself; RaiseSelectionChanged is protected so
    /// derived classes can call it when their own selection logic decides the selection has
    /// changed.
    /// </summary>
    public abstract class SelectableChipGroup : ChipGroup {
        /// <summary>
        /// The registrar builds each bindable property below from a property lambda, so the
        /// property name comes from the CLR property it points to.
        /// </summary>
        static readonly BindableRegistrar<SelectableChipGroup> builder = BindableRegistrar.New<SelectableChipGroup>();
        /// <summary>
        /// All ten colour properties default to DXColor.Default. Chips never read them directly:
        /// they receive the theme style's Actual... values, and a change reaches existing chips
        /// only through OnPropertyChanged.
        /// </summary>
        public static readonly BindableProperty ChipSelectedBackgroundColorProperty = builder.Create<Color>(it => it.ChipSelectedBackgroundColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedTextColorProperty = builder.Create<Color>(it => it.ChipSelectedTextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedBorderColorProperty = builder.Create<Color>(it => it.ChipSelectedBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedIconColorProperty = builder.Create<Color>(it => it.ChipSelectedIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedRemoveIconColorProperty = builder.Create<Color>(it => it.ChipSelectedRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedDisabledBackgroundColorProperty = builder.Create<Color>(it => it.ChipSelectedDisabledBackgroundColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedDisabledTextColorProperty = builder.Create<Color>(it => it.ChipSelectedDisabledTextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedDisabledBorderColorProperty = builder.Create<Color>(it => it.ChipSelectedDisabledBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedDisabledIconColorProperty = builder.Create<Color>(it => it.ChipSelectedDisabledIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedDisabledRemoveIconColorProperty = builder.Create<Color>(it => it.ChipSelectedDisabledRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        /// <summary>
        /// Used by RaiseSelectionChanged, which runs this command after the SelectionChanged event.
        /// </summary>
        public static readonly BindableProperty SelectionChangedCommandProperty = builder.Create<ICommand>(it => it.SelectionChangedCommand).WithDefaultValue(null).AsProperty();
        public static readonly BindableProperty SelectionChangedCommandParameterProperty = builder.Create<object>(it => it.SelectionChangedCommandParameter).WithDefaultValue(null).AsProperty();
        /// <summary>
        /// Name of a property on each data item. UpdateChipDataProperties reads it to set chip
        /// selection, and OnChipSelectionChanged writes it back by reflection; a null or empty name
        /// turns off both directions.
        /// </summary>
        public static readonly BindableProperty IsSelectedMemberProperty = builder.Create<string>(it => it.IsSelectedMember).WithDefaultValue(null).AsProperty();

        /// <summary>
        /// Cache of the base style cast to SelectableChipGroupStyle, filled on the first read of
        /// DefaultThemeStyle; the private per-colour update methods read this field directly, not
        /// the property.
        /// </summary>
        protected DevExpress.XamarinForms.Editors.Themes.SelectableChipGroupStyle defaultThemeStyle;
        protected readonly Locker selectionChangedLocker = new Locker();

        /// <summary>
        /// No items source exists yet, so the group starts with the selector that reports chips
        /// themselves.
        /// </summary>
        public SelectableChipGroup() {
            // A method that returns Chip binds to the object-returning delegate through delegate
            // return-type covariance.
            GetSelectedItem = GetSelectedItemWhenItemSourceIsNull;
        }

        /// <summary>
        /// The three hooks are called from OnChipsChanged after the base has handled the change;
        /// indices are positions in the Chips list.
        /// </summary>
        protected abstract void OnChipsReset();
        protected abstract void OnChipAdded(int newIndex);
        protected abstract void OnChipRemoved(int removedIndex);

        /// <summary>
        /// Runs the base chip setup first, then gives the chip every resolved selected and
        /// selected-disabled colour from the theme style.
        /// </summary>
        protected override void ApplyChipProperties(Chip chip) {
            base.ApplyChipProperties(chip);
            ApplyActualPropertyValue(chip, Chip.SelectedBackgroundColorProperty, DefaultThemeStyle.ActualChipSelectedBackgroundColor);
            ApplyActualPropertyValue(chip, Chip.SelectedTextColorProperty, DefaultThemeStyle.ActualChipSelectedTextColor);
            ApplyActualPropertyValue(chip, Chip.SelectedBorderColorProperty, DefaultThemeStyle.ActualChipSelectedBorderColor);
            ApplyActualPropertyValue(chip, Chip.SelectedIconColorProperty, DefaultThemeStyle.ActualChipSelectedIconColor);
            ApplyActualPropertyValue(chip, Chip.SelectedRemoveIconColorProperty, DefaultThemeStyle.ActualChipSelectedRemoveIconColor);
            ApplyActualPropertyValue(chip, Chip.SelectedDisabledBackgroundColorProperty, DefaultThemeStyle.ActualChipSelectedDisabledBackgroundColor);
            ApplyActualPropertyValue(chip, Chip.SelectedDisabledTextColorProperty, DefaultThemeStyle.ActualChipSelectedDisabledTextColor);
            ApplyActualPropertyValue(chip, Chip.SelectedDisabledBorderColorProperty, DefaultThemeStyle.ActualChipSelectedDisabledBorderColor);
            ApplyActualPropertyValue(chip, Chip.SelectedDisabledIconColorProperty, DefaultThemeStyle.ActualChipSelectedDisabledIconColor);
            ApplyActualPropertyValue(chip, Chip.SelectedDisabledRemoveIconColorProperty, DefaultThemeStyle.ActualChipSelectedDisabledRemoveIconColor);
            // Chips in a selectable group get their remove icon set to hidden, since a tap here
            // means select and not remove.
            ApplyActualPropertyValue(chip, Chip.IsRemoveIconVisibleProperty, false);
        }
        /// <summary>
        /// Copies the chip's new IsSelected into the item's IsSelectedMember. It does nothing when
        /// the chip has no binding context, when no member name is set, or when there is no
        /// ItemsSource, because chips added directly have no item to write to. A failed
        /// TrySetPropertyValue is ignored.
        /// </summary>
        protected virtual void OnChipSelectionChanged(object sender, EventArgs e) {
            Chip chip = sender as Chip;
            object bindingContext = chip.BindingContext;
            if (bindingContext != null && !string.IsNullOrEmpty(IsSelectedMember) && ItemsSource != null) {
                ReflectionUtils.TrySetPropertyValue(bindingContext, IsSelectedMember, chip.IsSelected);
            }
        }
        /// <summary>
        /// The selection flips before the base handler runs, so anything the base does on tap sees
        /// the chip already toggled.
        /// </summary>
        protected override void ChipTapHandler(object sender, EventArgs e) {
            (sender as Chip).IsSelected = !(sender as Chip).IsSelected;
            base.ChipTapHandler(sender, e);
        }
        /// <summary>
        /// The base processes the list change first; only Reset, ItemAdded and ItemDeleted then
        /// reach the derived hooks.
        /// </summary>
        protected override void OnChipsChanged(object sender, ListChangedEventArgs e) {
            base.OnChipsChanged(sender, e);
            switch(e.ListChangedType) {
                case ListChangedType.Reset:
                    OnChipsReset();
                    break;
                case ListChangedType.ItemAdded:
                    int newIndex = e.NewIndex;
                    OnChipAdded(newIndex);
                    break;
                case ListChangedType.ItemDeleted:
                    // For ItemDeleted, ListChangedEventArgs.NewIndex holds the index the removed
                    // item had, so it is passed on as the removed index.
                    int removedIndex = e.NewIndex;
                    OnChipRemoved(removedIndex);
                    break;
                // Other change types, such as ItemChanged or ItemMoved, reach no hook.
                default:
                    break;
            }
        }
        /// <summary>
        /// The selector is swapped before the base call, so any work the base does for the new
        /// source already uses the matching selector.
        /// </summary>
        protected override void OnItemsSourceChanged(IEnumerable newSource) {
            if(newSource == null) {
                GetSelectedItem = GetSelectedItemWhenItemSourceIsNull;
            } else {
                GetSelectedItem = GetSelectedItemWhenItemSourceIsNotNull;
            }
            base.OnItemsSourceChanged(newSource);
        }
        /// <summary>
        /// Sets chip selection from the item after the base has set the other data properties. An
        /// empty member name or a failed lookup counts as false, and so does a null value. A value
        /// that does not unbox to bool throws InvalidCastException and also ends as false. For
        /// example, a boxed int 1 or the string "true" both leave the chip unselected.
        /// </summary>
        protected override void UpdateChipDataProperties(object item, Chip chip) {
            base.UpdateChipDataProperties(item, chip);
            object result;
            if(string.IsNullOrEmpty(IsSelectedMember) || !ReflectionUtils.TryGetPropertyValue(item, IsSelectedMember, out result))
                result = false;
            try {
                chip.IsSelected = (bool)(result ?? false);
            } catch(InvalidCastException) {
                chip.IsSelected = false;
            }
        }
        /// <summary>
        /// The DefaultThemeStyle getter casts the base style to SelectableChipGroupStyle, and this
        /// override is what supplies that type.
        /// </summary>
        protected override ChipGroupStyle CreateDefaultThemeStyle() {
            return new SelectableChipGroupStyle(this);
        }
        /// <summary>
        /// True only when the group has neither an items source nor any chips. For example, a
        /// freshly built group with nothing added returns true, and it returns false once one chip
        /// exists or a source is set.
        /// </summary>
        protected bool IsPendingNeeded() {
            return ItemsSource == null && Chips.Count == 0;
        }
        /// <summary>
        /// Every name goes to the base first; each selected or selected-disabled colour then
        /// pushes its resolved value to every existing chip.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            base.OnPropertyChanged(propertyName);
            switch(propertyName) {
                case nameof(ChipSelectedBackgroundColor):
                    UpdateItemsSelectedBackgroundColor();
                    break;
                case nameof(ChipSelectedTextColor):
                    UpdateItemsSelectedTextColor();
                    break;
                case nameof(ChipSelectedBorderColor):
                    UpdateItemsSelectedBorderColor();
                    break;
                case nameof(ChipSelectedIconColor):
                    UpdateItemsSelectedIconColor();
                    break;
                case nameof(ChipSelectedRemoveIconColor):
                    UpdateItemsSelectedRemoveIconColor();
                    break;
                // The last three helpers are named UpdateChip... rather than UpdateItems..., but
                // like the others each one rewrites one selected-disabled colour on every chip.
                case nameof(ChipSelectedDisabledBackgroundColor):
                    UpdateItemsSelectedDisabledBackgroundColor();
                    break;
                case nameof(ChipSelectedDisabledTextColor):
                    UpdateItemsSelectedDisabledTextColor();
                    break;
                case nameof(ChipSelectedDisabledBorderColor):
                    UpdateChipSelectedDisabledBorderColor();
                    break;
                case nameof(ChipSelectedDisabledIconColor):
                    UpdateChipSelectedDisabledIconColor();
                    break;
                case nameof(ChipSelectedDisabledRemoveIconColor):
                    UpdateChipSelectedDisabledRemoveIconColor();
                    break;
            }
        }
        /// <summary>
        /// Listeners of the event run before the command. The command parameter is null unless
        /// SelectionChangedCommandParameter was explicitly set.
        /// </summary>
        protected void RaiseSelectionChanged() {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(SelectionChangedCommand, GetActualChipSelectionChangedCommandParameter());
        }
        /// <summary>
        /// After the base colours, all ten selected colours are pushed again, in the same order as
        /// the property declarations.
        /// </summary>
        protected override void UpdateAllColors() {
            base.UpdateAllColors();
            UpdateItemsSelectedBackgroundColor();
            UpdateItemsSelectedTextColor();
            UpdateItemsSelectedBorderColor();
            UpdateItemsSelectedIconColor();
            UpdateItemsSelectedRemoveIconColor();
            UpdateItemsSelectedDisabledBackgroundColor();
            UpdateItemsSelectedDisabledTextColor();
            UpdateChipSelectedDisabledBorderColor();
            UpdateChipSelectedDisabledIconColor();
            UpdateChipSelectedDisabledRemoveIconColor();
        }
        /// <summary>
        /// Each chip's SelectionChanged feeds OnChipSelectionChanged, which is how a tap reaches
        /// the data item.
        /// </summary>
        protected override void SubscribeOnChipEvents(Chip chip) {
            base.SubscribeOnChipEvents(chip);
            chip.SelectionChanged += OnChipSelectionChanged;
        }
        /// <summary>
        /// Mirrors the subscription, so a chip that has been detached no longer writes into its
        /// item.
        /// </summary>
        protected override void UnsubscribeFromChipEvents(Chip chip) {
            base.UnsubscribeFromChipEvents(chip);
            chip.SelectionChanged -= OnChipSelectionChanged;
        }
        /// <summary>
        /// Each Update helper uses ApplyToChips to overwrite one property on every current chip
        /// with the style's resolved value; chips created later get it from ApplyChipProperties
        /// instead.
        /// </summary>
        void UpdateItemsSelectedRemoveIconColor() {
            ApplyToChips(chip => {
                chip.SelectedRemoveIconColor = defaultThemeStyle.ActualChipSelectedRemoveIconColor;
            });
        }
        void UpdateChipSelectedDisabledRemoveIconColor() {
            ApplyToChips(chip => {
                chip.SelectedDisabledRemoveIconColor = defaultThemeStyle.ActualChipSelectedDisabledRemoveIconColor;
            });
        }
        void UpdateItemsSelectedBackgroundColor() {
            ApplyToChips(chip => {
                chip.SelectedBackgroundColor = defaultThemeStyle.ActualChipSelectedBackgroundColor;
            });
        }
        void UpdateItemsSelectedTextColor() {
            ApplyToChips(chip => {
                chip.SelectedTextColor = defaultThemeStyle.ActualChipSelectedTextColor;
            });
        }
        void UpdateItemsSelectedBorderColor() {
            ApplyToChips(chip => {
                chip.SelectedBorderColor = defaultThemeStyle.ActualChipSelectedBorderColor;
            });
        }
        void UpdateItemsSelectedIconColor() {
            ApplyToChips(chip => {
                chip.SelectedIconColor = defaultThemeStyle.ActualChipSelectedIconColor;
            });
        }
        void UpdateItemsSelectedDisabledBackgroundColor() {
            ApplyToChips(chip => {
                chip.SelectedDisabledBackgroundColor = defaultThemeStyle.ActualChipSelectedDisabledBackgroundColor;
            });
        }
        void UpdateItemsSelectedDisabledTextColor() {
            ApplyToChips(chip => {
                chip.SelectedDisabledTextColor = defaultThemeStyle.ActualChipSelectedDisabledTextColor;
            });
        }
        void UpdateChipSelectedDisabledBorderColor() {
            ApplyToChips(chip => {
                chip.SelectedDisabledBorderColor = defaultThemeStyle.ActualChipSelectedDisabledBorderColor;
            });
        }
        void UpdateChipSelectedDisabledIconColor() {
            ApplyToChips(chip => {
                chip.SelectedDisabledIconColor = defaultThemeStyle.ActualChipSelectedDisabledIconColor;
            });
        }
        /// <summary>
        /// IsSet tells an explicitly set parameter apart from the default, and only an explicit
        /// value is passed to the command.
        /// </summary>
        object GetActualChipSelectionChangedCommandParameter() {
            if(!IsSet(SelectionChangedCommandParameterProperty))
                return null;
            return SelectionChangedCommandParameter;
        }
        /// <summary>
        /// With no items source the chips are the items, so the chip itself is the selected item.
        /// </summary>
        Chip GetSelectedItemWhenItemSourceIsNull(Chip chip) {
            return chip;
        }
        /// <summary>
        /// With an items source, the selected item is the data object behind the chip, or null when
        /// the chip is null.
        /// </summary>
        object GetSelectedItemWhenItemSourceIsNotNull(Chip chip) {
            return chip?.BindingContext;
        }
        /// <summary>
        /// Returns object so that either selector can be assigned, the chip or its binding context.
        /// </summary>
        internal delegate object GetSelectedItemHandler(Chip chip);

        /// <summary>
        /// Set in the constructor and again on every items-source change; never left null by this
        /// class.
        /// </summary>
        internal GetSelectedItemHandler GetSelectedItem { get; set; } 

        /// <summary>
        /// Lazy: the first read casts the base style and caches it in defaultThemeStyle, and later
        /// reads return the cached field.
        /// </summary>
        internal SelectableChipGroupStyle DefaultThemeStyle {
            get {
                return defaultThemeStyle ?? (defaultThemeStyle = (SelectableChipGroupStyle)base.DefaultThemeStyle);
            }
        }

        /// <summary>
        /// Raised only through RaiseSelectionChanged, always with EventArgs.Empty; it carries no
        /// selection data, so handlers must query the group.
        /// </summary>
        public event EventHandler SelectionChanged;
        public Color ChipSelectedBackgroundColor {
            get { return (Color)GetValue(ChipSelectedBackgroundColorProperty); }
            set { SetValue(ChipSelectedBackgroundColorProperty, value); }
        }
        public Color ChipSelectedTextColor {
            get { return (Color)GetValue(ChipSelectedTextColorProperty); }
            set { SetValue(ChipSelectedTextColorProperty, value); }
        }
        public Color ChipSelectedBorderColor {
            get { return (Color)GetValue(ChipSelectedBorderColorProperty); }
            set { SetValue(ChipSelectedBorderColorProperty, value); }
        }
        public Color ChipSelectedIconColor {
            get { return (Color)GetValue(ChipSelectedIconColorProperty); }
            set { SetValue(ChipSelectedIconColorProperty, value); }
        }
        public Color ChipSelectedRemoveIconColor {
            get { return (Color)GetValue(ChipSelectedRemoveIconColorProperty); }
            set { SetValue(ChipSelectedRemoveIconColorProperty, value); }
        }
        public Color ChipSelectedDisabledBackgroundColor {
            get { return (Color)GetValue(ChipSelectedDisabledBackgroundColorProperty); }
            set { SetValue(ChipSelectedDisabledBackgroundColorProperty, value); }
        }
        public Color ChipSelectedDisabledTextColor {
            get { return (Color)GetValue(ChipSelectedDisabledTextColorProperty); }
            set { SetValue(ChipSelectedDisabledTextColorProperty, value); }
        }
        public Color ChipSelectedDisabledBorderColor {
            get { return (Color)GetValue(ChipSelectedDisabledBorderColorProperty); }
            set { SetValue(ChipSelectedDisabledBorderColorProperty, value); }
        }
        public Color ChipSelectedDisabledIconColor {
            get { return (Color)GetValue(ChipSelectedDisabledIconColorProperty); }
            set { SetValue(ChipSelectedDisabledIconColorProperty, value); }
        }
        public Color ChipSelectedDisabledRemoveIconColor {
            get { return (Color)GetValue(ChipSelectedDisabledRemoveIconColorProperty); }
            set { SetValue(ChipSelectedDisabledRemoveIconColorProperty, value); }
        }
        public ICommand SelectionChangedCommand {
            get { return (ICommand)GetValue(SelectionChangedCommandProperty); }
            set { SetValue(SelectionChangedCommandProperty, value); }
        }
        public object SelectionChangedCommandParameter {
            get { return GetValue(SelectionChangedCommandParameterProperty); }
            set { SetValue(SelectionChangedCommandParameterProperty, value); }
        }
        /// <summary>
        /// Set to a property name on the items, not to a value. Changing it does not by itself
        /// re-read existing items in this class.
        /// </summary>
        public string IsSelectedMember {
            get { return (string)GetValue(IsSelectedMemberProperty); }
            set { SetValue(IsSelectedMemberProperty, value); }
        }
    }
}
