/*
 * A drop-down combo box editor that keeps three views of one selection in step: SelectedIndex,
 * SelectedItem and SelectedValue (the item itself, or its ValueMember property). A change to any
 * one of them runs a sync routine that looks the choice up in CollectionWrapper and writes the
 * other two with SetValueFromRenderer. A choice that cannot be found yet is parked in a pending
 * field and retried when ItemsSource or ValueMember changes. Each sync runs through
 * PropertyLocker, so the callbacks fired by the sync's own writes do not start further syncs or
 * raise more events. Picks made in the drop-down CollectionView flow back through the same path,
 * and filtering is delegated item by item to the FilterItems event.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using DevExpress.Utils;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Editors {
    public class ComboBoxEdit : ItemsEditBase, IComboBoxEditController {
        static readonly BindableRegistrar<ComboBoxEdit> builder = BindableRegistrar.New<ComboBoxEdit>();
        /// <summary>
        /// SearchText is read-only to outside code: only the internal setter can write it, through
        /// this key. Each change raises SearchTextChanged and runs SearchTextChangedCommand.
        /// </summary>
        internal static readonly BindablePropertyKey SearchTextPropertyKey = BindingUtils.Instance.CreateBindablePropertyReadOnly<ComboBoxEdit, string>(t => t.SearchText, null, BindingMode.OneWay, null, (b, o, n) => ((ComboBoxEdit)b).OnSearchTextChanged(), null);
        public static readonly BindableProperty SearchTextProperty = SearchTextPropertyKey.BindableProperty;
        public static readonly BindableProperty ValueMemberProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, string>(t => t.ValueMember, null, BindingMode.OneWay, null, (b, o, n) => ((ComboBoxEdit)b).OnValueMemberChanged(), null);
        public static readonly BindableProperty SelectedItemProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, object>(t => t.SelectedItem, null, BindingMode.TwoWay, null, (b, o, n) => ((ComboBoxEdit)b).OnSelectedItemChanged());
        public static readonly BindableProperty SelectedValueProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, object>(t => t.SelectedValue, null, BindingMode.TwoWay, null, (b, o, n) => ((ComboBoxEdit)b).OnSelectedValueChanged());
        /// <summary>
        /// A default of -1 means nothing is selected; the sync routines and the pending index use
        /// the same -1 for "none".
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, int>(t => t.SelectedIndex, -1, BindingMode.TwoWay, null, (b, o, n) => ((ComboBoxEdit)b).OnSelectedIndexChanged());
        public static readonly BindableProperty IsDropDownIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, bool>(t => t.IsDropDownIconVisible, true, BindingMode.OneWay, null);
        public static readonly BindableProperty DropDownIconColorProperty = builder.Register(t => t.DropDownIconColor).WithDefaultValue(DXColor.NullColor).AsProperty();
        /// <summary>
        /// On change, OnIconChanged gets the old and new sources plus a handler that forwards the
        /// icon's own property changes through RaiseIconPropertyChanged, tagged DropDown.
        /// </summary>
        public static readonly BindableProperty DropDownIconProperty = builder.Create(t => t.DropDownIcon)
                .WithDefaultValue((ImageSource)null)
                .WhenChanged((ComboBoxEdit e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnDropDownIconPropertyChanged))
            .AsProperty();
        /// <summary>
        /// Same wiring as DropDownIcon, but property changes are forwarded tagged DropUp.
        /// </summary>
        public static readonly BindableProperty DropUpIconProperty = builder.Create(t => t.DropUpIcon)
            .WithDefaultValue((ImageSource)null)
            .WhenChanged((ComboBoxEdit e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnDropUpIconPropertyChanged))
        .AsProperty();
        public static readonly BindableProperty IsFilterEnabledProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, bool>(t => t.IsFilterEnabled, false, BindingMode.OneWay);
        public static readonly BindableProperty FilterModeProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, FilterMode>(t => t.FilterMode, Editors.FilterMode.StartsWith, BindingMode.OneWay);
        public static readonly BindableProperty FilterComparisonTypeProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, StringComparison>(t => t.FilterComparisonType, StringComparison.CurrentCultureIgnoreCase, BindingMode.OneWay);
        public static readonly BindableProperty SearchTextChangedCommandProperty = builder.Register(t => t.SearchTextChangedCommand).AsProperty();
        public static readonly BindableProperty SearchTextChangedCommandParameterProperty = builder.Register(t => t.SearchTextChangedCommandParameter).AsProperty();
        public static readonly BindableProperty SelectionChangedCommandProperty = builder.Register(t => t.SelectionChangedCommand).AsProperty();
        public static readonly BindableProperty SelectionChangedCommandParameterProperty = builder.Register(t => t.SelectionChangedCommandParameter).AsProperty();
        public static readonly BindableProperty SelectedItemTemplateProperty = builder.Register(x => x.SelectedItemTemplate)
            .WhenChanged(b => b.OnSelectedItemTemplateChanged()).AsProperty();
        public static readonly BindableProperty ApplyItemTemplateToSelectedItemProperty = builder.Register(x => x.ApplyItemTemplateToSelectedItem)
            .WhenChanged(b => b.OnApplyItemTemplateToSelectedItem()).AsProperty();

        public string SearchText {
            get { return (string)GetValue(SearchTextPropertyKey.BindableProperty); }
            internal set { SetValue(SearchTextPropertyKey, value); }
        }

        public string ValueMember {
            get { return (string)GetValue(ValueMemberProperty); }
            set { SetValue(ValueMemberProperty, value); }
        }

        public object SelectedItem {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public object SelectedValue {
            get { return GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }

        public int SelectedIndex {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public bool IsDropDownIconVisible {
            get { return (bool)GetValue(IsDropDownIconVisibleProperty); }
            set { SetValue(IsDropDownIconVisibleProperty, value); }
        }

        public Color DropDownIconColor {
            get { return (Color)GetValue(DropDownIconColorProperty); }
            set { SetValue(DropDownIconColorProperty, value); }
        }

        public ImageSource DropDownIcon {
            get { return (ImageSource)GetValue(DropDownIconProperty); }
            set { SetValue(DropDownIconProperty, value); }
        }

        public ImageSource DropUpIcon {
            get { return (ImageSource)GetValue(DropUpIconProperty); }
            set { SetValue(DropUpIconProperty, value); }
        }

        public bool IsFilterEnabled {
            get { return (bool)GetValue(IsFilterEnabledProperty); }
            set { SetValue(IsFilterEnabledProperty, value); }
        }

        public FilterMode FilterMode {
            get { return (FilterMode)GetValue(FilterModeProperty); }
            set { SetValue(FilterModeProperty, value); }
        }

        public StringComparison FilterComparisonType {
            get { return (StringComparison)GetValue(FilterComparisonTypeProperty); }
            set { SetValue(FilterComparisonTypeProperty, value); }
        }

        public ICommand SearchTextChangedCommand {
            get { return (ICommand)GetValue(SearchTextChangedCommandProperty); }
            set { SetValue(SearchTextChangedCommandProperty, value); }
        }

        public object SearchTextChangedCommandParameter {
            get { return GetValue(SearchTextChangedCommandParameterProperty); }
            set { SetValue(SearchTextChangedCommandParameterProperty, value); }
        }

        public ICommand SelectionChangedCommand {
            get { return (ICommand)GetValue(SelectionChangedCommandProperty); }
            set { SetValue(SelectionChangedCommandProperty, value); }
        }

        public object SelectionChangedCommandParameter {
            get { return GetValue(SelectionChangedCommandParameterProperty); }
            set { SetValue(SelectionChangedCommandParameterProperty, value); }
        }

        public DataTemplate SelectedItemTemplate {
            get { return (DataTemplate)GetValue(SelectedItemTemplateProperty); }
            set { SetValue(SelectedItemTemplateProperty, value); }
        }

        public bool ApplyItemTemplateToSelectedItem {
            get { return (bool)GetValue(ApplyItemTemplateToSelectedItemProperty); }
            set { SetValue(ApplyItemTemplateToSelectedItemProperty, value); }
        }

        ComboBoxEditStyle defaultThemeStyle;
        /// <summary>
        /// A value that could not be matched to an item yet. Null means nothing is pending, so a
        /// null value is never parked.
        /// </summary>
        object pendingSelectedValue;
        object pendingSelectedItem;
        /// <summary>
        /// One instance is reused for every filter call, so handlers should read it during the call
        /// and not keep it.
        /// </summary>
        FilterItemsEventArgs filterItemsEventArgs = new FilterItemsEventArgs();
        /// <summary>
        /// A requested index that was out of range for the collection at the time; -1 means none is
        /// pending.
        /// </summary>
        int pendingSelectedIndex = -1;


        /// <summary>
        /// Cast once from the base style and cached, so later reads skip the cast.
        /// </summary>
        internal ComboBoxEditStyle DefaultThemeStyle {
            get {
                if(defaultThemeStyle == null)
                    defaultThemeStyle = (ComboBoxEditStyle)base.DefaultThemeStyle;
                return defaultThemeStyle;
            }
        }
        internal Locker PropertyLocker { get; } = new Locker();

        public event EventHandler SearchTextChanged;
        public event EventHandler SelectionChanged;
        internal event EventHandler<FilterItemsEventArgs> FilterItems;

        /// <summary>
        /// A pick in the drop-down list becomes SelectedItem and is synced to index and value. The
        /// drop-down is then closed whatever happened inside the locked block.
        /// </summary>
        protected override void OnCollectionViewSelectionChanged(object sender, CollectionViewSelectionChangedEventArgs e) {
            var selectionChanged = false;
            PropertyLocker.DoLockedActionIfNotLocked(() => {
                // No new item plus exactly one dropped item means the user tapped the current item
                // to deselect it. It is selected again, so the list cannot be left empty. The
                // return only leaves the lambda, so the drop-down still closes below.
                if(e.SelectedItems.Count == 0 && e.DeselectedItems.Count == 1) {
                    this.CollectionView.SelectedItem = e.DeselectedItems[0];
                    return;
                }
                SetValueFromRenderer(SelectedItemProperty, e.SelectedItems[0]);
                selectionChanged = SynchronizeSelectionFromItem();
            });
            // The event is raised outside the locked block. That way handlers see all three
            // properties already updated.
            if(selectionChanged) {
                PropertyLocker.DoIfNotLocked(() => {
                    RaiseSelectionChanged();
                });
            }
            SetValueFromRenderer(IsDropDownOpenProperty, false);
        }

        /// <summary>
        /// The drop-down marks whatever SelectedItem currently holds.
        /// </summary>
        internal override object GetDropDownSelectedItem() {
            return SelectedItem;
        }

        /// <summary>
        /// A pending value may only become resolvable under the new member name, since ItemByValue
        /// matches on it. With nothing pending there is no work to do.
        /// </summary>
        protected virtual void OnValueMemberChanged() {
            if(pendingSelectedValue == null)
                return;
            ApplyPendingSelectedValue();
        }

        /// <summary>
        /// UpdateCollectionViewSelection sits outside the locked block. It runs even when this
        /// callback fires as a side effect of another sync, so the drop-down list always mirrors
        /// SelectedItem.
        /// </summary>
        protected virtual void OnSelectedIndexChanged() {
            var selectionChanged = false;
            PropertyLocker.DoLockedActionIfNotLocked(() => {
                selectionChanged = SynchronizeSelectionFromIndex();
            });
            UpdateCollectionViewSelection();
            if(selectionChanged) {
                PropertyLocker.DoIfNotLocked(() => {
                    RaiseSelectionChanged();
                });
            }
        }

        /// <summary>
        /// Also reached when SynchronizeSelectionFromValue writes SelectedItem. Its unlocked
        /// UpdateCollectionViewSelection call is what refreshes the drop-down after a value change,
        /// since OnSelectedValueChanged does not call that method itself.
        /// </summary>
        protected virtual void OnSelectedItemChanged() {
            var selectionChanged = false;
            PropertyLocker.DoLockedActionIfNotLocked(() => {
                selectionChanged = SynchronizeSelectionFromItem();
            });
            UpdateCollectionViewSelection();
            if(selectionChanged) {
                PropertyLocker.DoIfNotLocked(() => {
                    RaiseSelectionChanged();
                });
            }
        }

        protected virtual void OnSelectedValueChanged() {
            var selectionChanged = false;
            PropertyLocker.DoLockedActionIfNotLocked(() => {
                selectionChanged = SynchronizeSelectionFromValue();
            });
            if(selectionChanged) {
                PropertyLocker.DoIfNotLocked(() => {
                    RaiseSelectionChanged();
                });
            }
        }
        protected virtual void OnSearchTextChanged() {
            SearchTextChanged?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(SearchTextChangedCommand, SearchTextChangedCommandParameter);
        }

        /// <summary>
        /// Pending choices are retried in the order index, item, value. A successful retry clears
        /// the other pending fields, so the earlier kind wins. Example: with pendingSelectedIndex 3
        /// and pendingSelectedValue "x", a list of five or more items selects index 3 and the value
        /// is dropped. With a null source nothing is retried and the pending fields are kept.
        /// </summary>
        protected override void OnItemsSourceChanged() {
            base.OnItemsSourceChanged();
            if(ItemsSource == null)
                return;
            if(pendingSelectedIndex != -1)
                ApplyPendingSelectedIndex();
            if(pendingSelectedItem != null)
                ApplyPendingSelectedItem();
            if(pendingSelectedValue != null)
                ApplyPendingSelectedValue();
        }
        /// <summary>
        /// The icon sources take the editor's binding context, so bindings set on them resolve
        /// against the same data.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(DropDownIcon);
            SetInheritedContext(DropUpIcon);
        }

        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new ComboBoxEditStyle(this);
        }
        protected override void CreateAndAssignDataProvider() {
            DataProvider = new ComboBoxEditDataProvider(this);
        }

        /// <summary>
        /// A return of true means the three properties now agree and SelectionChanged should be
        /// raised. A return of false means the index was parked as pending.
        /// </summary>
        bool SynchronizeSelectionFromIndex() {
            // -1 clears the selection: item and value become null and nothing stays pending.
            if(SelectedIndex == -1) {
                SetValueFromRenderer(SelectedItemProperty, null);
                SetValueFromRenderer(SelectedValueProperty, null);
                pendingSelectedItem = null;
                pendingSelectedValue = null;
                return true;
            } else {
                // Any other index outside 0..Count-1 is parked. Example: SelectedIndex 4 on a
                // three-item list is stored and applied once a longer ItemsSource arrives; -5 is
                // parked the same way.
                if(SelectedIndex < 0 || SelectedIndex >= CollectionWrapper.Count) {
                    pendingSelectedIndex = SelectedIndex;
                    return false;
                }
                var selectedItem = CollectionWrapper[SelectedIndex];
                pendingSelectedIndex = -1;
                object selectedValue;
                // Without a ValueMember the item serves as its own value. Otherwise the named
                // property is read from the item by reflection.
                if(string.IsNullOrEmpty(ValueMember)) {
                    selectedValue = selectedItem;
                } else {
                    Core.Utils.Internal.ReflectionUtils.TryGetPropertyValue(selectedItem, ValueMember, out selectedValue);
                }
                SetValueFromRenderer(SelectedItemProperty, selectedItem);
                SetValueFromRenderer(SelectedValueProperty, selectedValue);
                pendingSelectedItem = null;
                pendingSelectedValue = null;
                return true;
            }
        }
        void UpdateCollectionViewSelection() {
            if(CollectionView != null) {
                // The list's ItemsSource is set again before its SelectedItem, so the selection is
                // applied against the current collection.
                this.CollectionView.ItemsSource = CollectionWrapper.Collection;
                this.CollectionView.SelectedItem = this.SelectedItem;
            }
        }
        /// <summary>
        /// Same contract as SynchronizeSelectionFromIndex, but starting from SelectedItem. An item
        /// not present in the collection is parked in pendingSelectedItem.
        /// </summary>
        bool SynchronizeSelectionFromItem() {
            if(SelectedItem == null) {
                SetValueFromRenderer(SelectedIndexProperty, -1);
                SetValueFromRenderer(SelectedValueProperty, null);
                pendingSelectedIndex = -1;
                pendingSelectedValue = null;
                return true;
            } else {
                // IndexOf returns -1 for an item that is not in the collection, for example one
                // set before ItemsSource.
                var selectedIndex = CollectionWrapper.IndexOf(SelectedItem);
                if(selectedIndex == -1) {
                    pendingSelectedItem = SelectedItem;
                    return false;
                }
                pendingSelectedItem = null;
                object selectedValue;
                if(string.IsNullOrEmpty(ValueMember)) {
                    selectedValue = SelectedItem;
                } else {
                    Core.Utils.Internal.ReflectionUtils.TryGetPropertyValue(SelectedItem, ValueMember, out selectedValue);
                }
                SetValueFromRenderer(SelectedIndexProperty, selectedIndex);
                SetValueFromRenderer(SelectedValueProperty, selectedValue);
                pendingSelectedIndex = -1;
                pendingSelectedValue = null;
                return true;
            }
        }
        /// <summary>
        /// Same contract again, starting from SelectedValue. Without a ValueMember the value must
        /// itself be an item: its type must fit ItemType and it must be present in the collection.
        /// Otherwise the item is found by matching the ValueMember property.
        /// </summary>
        bool SynchronizeSelectionFromValue() {
            if(SelectedValue == null) {
                SetValueFromRenderer(SelectedItemProperty, null);
                SetValueFromRenderer(SelectedIndexProperty, -1);
                pendingSelectedValue = null;
                pendingSelectedItem = null;
                return true;
            } else {
                if(string.IsNullOrEmpty(ValueMember)) {
                    // A value of the wrong type is parked rather than searched for, so a value
                    // such as an Id given before ValueMember is set waits for
                    // OnValueMemberChanged.
                    if(CollectionWrapper.ItemType.IsAssignableFrom(SelectedValue.GetType())) {
                        if(CollectionWrapper.IndexOf(SelectedValue) == -1) {
                            pendingSelectedValue = SelectedValue;
                            return false;
                        }
                        SetValueFromRenderer(SelectedItemProperty, SelectedValue);
                        pendingSelectedValue = null;
                        pendingSelectedItem = null;
                    } else {
                        pendingSelectedValue = SelectedValue;
                        return false;
                    }
                } else {
                    // Example: ValueMember "Id" and SelectedValue 5 pick the item whose Id is 5; a
                    // null result means no match yet, so the value is parked.
                    var selectedItem = CollectionWrapper.ItemByValue(ValueMember, SelectedValue);
                    if(selectedItem == null) {
                        pendingSelectedValue = SelectedValue;
                        return false;
                    }
                    SetValueFromRenderer(SelectedItemProperty, selectedItem);
                    pendingSelectedValue = null;
                    pendingSelectedItem = null;
                }
                // The index is taken from SelectedItem, which was just written above. In the
                // example, if the Id 5 item sits at position 2, SelectedIndex becomes 2.
                SetValueFromRenderer(SelectedIndexProperty, CollectionWrapper.IndexOf(SelectedItem));
                pendingSelectedIndex = -1;
                return true;
            }
        }
        /// <summary>
        /// The event handlers run first, then the command with its parameter.
        /// </summary>
        void RaiseSelectionChanged() {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(SelectionChangedCommand, SelectionChangedCommandParameter);
        }
        /// <summary>
        /// IsItemMatch is reset to true before each call, so with no FilterItems handler every item
        /// matches. A handler rejects an item by setting it to false, and the last value set is
        /// returned.
        /// </summary>
        bool IComboBoxEditController.SendFilterItemEvent(object item, string constraint) {
            filterItemsEventArgs.Item = item;
            filterItemsEventArgs.Constraint = constraint;
            filterItemsEventArgs.IsItemMatch = true;
            FilterItems?.Invoke(this, filterItemsEventArgs);
            return filterItemsEventArgs.IsItemMatch;
        }

        void OnDropDownIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.DropDown, e.PropertyName);
        }
        void OnDropUpIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.DropUp, e.PropertyName);
        }

        /// <summary>
        /// If the property already holds the pending value, setting it would not fire its change
        /// callback, so the callback is called directly to retry the sync. The same pattern is used
        /// for item and value below.
        /// </summary>
        void ApplyPendingSelectedIndex() {
            if(SelectedIndex == pendingSelectedIndex)
                OnSelectedIndexChanged();
            else
                SelectedIndex = pendingSelectedIndex;
        }
        void ApplyPendingSelectedItem() {
            if(SelectedItem == pendingSelectedItem)
                OnSelectedItemChanged();
            else
                SelectedItem = pendingSelectedItem;
        }
        void ApplyPendingSelectedValue() {
            if(SelectedValue == pendingSelectedValue)
                OnSelectedValueChanged();
            else
                SelectedValue = pendingSelectedValue;
        }
        /// <summary>
        /// The selected-item template is passed on as the template of the internal editor that
        /// shows the current choice.
        /// </summary>
        void OnSelectedItemTemplateChanged() {
            CustomInternalEditorTemplate = SelectedItemTemplate;
        }
        /// <summary>
        /// Passes the flag on to the internal editor. It controls whether that editor shows the
        /// current choice with the list's item template.
        /// </summary>
        void OnApplyItemTemplateToSelectedItem() {
            ApplyItemTemplateToCustomInternalEditor = ApplyItemTemplateToSelectedItem;
        }
    }

    /// <summary>
    /// Carries one item and the filter text to FilterItems handlers. Only this assembly can set
    /// Item and Constraint, while handlers answer through IsItemMatch.
    /// </summary>
    internal class FilterItemsEventArgs {
        public object Item { get; internal set; }
        public string Constraint { get; internal set; }
        public bool IsItemMatch { get; set; }
    }
}
