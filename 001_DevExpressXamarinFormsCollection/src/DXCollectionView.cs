using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.XamarinForms.CollectionView.Internal;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Core.Utils.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView {
    /// <summary>
    /// The list control, built from Forms views: a ScrollView around a StackLayout that holds one
    /// view per item of ItemsSource, made from ItemTemplate (a DataTemplateSelector is asked per
    /// item). Without a template a row shows the item's DisplayMember (or its text) in the theme's
    /// item style. An item handle is the item's index in ItemsSource. A tap selects according to
    /// SelectionMode; SelectedItem and SelectedItems stay in step and every change raises
    /// SelectionChanged with the items that became selected and deselected.
    /// </summary>
    public class DXCollectionView : ContentView {
        public static readonly BindableProperty ItemsSourceProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, object>(
            o => o.ItemsSource, changeHandler: (b, o, n) => ((DXCollectionView)b).OnItemsSourceChanged(o, n));
        public static readonly BindableProperty ItemTemplateProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, DataTemplate>(
            o => o.ItemTemplate, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateItems());
        public static readonly BindableProperty SelectedItemTemplateProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, DataTemplate>(
            o => o.SelectedItemTemplate, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateItems());
        public static readonly BindableProperty SelectedItemProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, object>(
            o => o.SelectedItem, null, BindingMode.TwoWay, changeHandler: (b, o, n) => ((DXCollectionView)b).OnSelectedItemChanged(n));
        public static readonly BindableProperty SelectionModeProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, SelectionMode>(
            o => o.SelectionMode, SelectionMode.None, changeHandler: (b, o, n) => ((DXCollectionView)b).OnSelectionModeChanged());
        public static readonly BindableProperty DisplayMemberProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, string>(
            o => o.DisplayMember, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateItems());
        public static readonly BindableProperty ReduceSizeToContentProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, bool>(
            o => o.ReduceSizeToContent, false, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateLayoutSettings());
        public static readonly BindableProperty AllowCascadeUpdateProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, bool>(
            o => o.AllowCascadeUpdate, true);
        public static readonly BindableProperty OrientationProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, LayoutOrientation>(
            o => o.Orientation, LayoutOrientation.Vertical, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateLayoutSettings());
        public static readonly BindableProperty ItemSpacingProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, double>(
            o => o.ItemSpacing, 0d, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateLayoutSettings());
        /// <summary>A size of -1 lets each item take the size its view asks for.</summary>
        public static readonly BindableProperty ItemSizeProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, double>(
            o => o.ItemSize, -1d, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateItemSizes());
        public static readonly BindableProperty IsScrollBarVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, bool>(
            o => o.IsScrollBarVisible, true, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateLayoutSettings());
        public static readonly BindableProperty IndicatorColorProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, Color>(
            o => o.IndicatorColor, Color.Default);

        readonly ScrollView scrollView = new ScrollView();
        readonly StackLayout itemsPanel = new StackLayout();
        readonly ObservableCollection<object> selectedItems = new ObservableCollection<object>();
        readonly Locker selectionLocker = new Locker();
        readonly HashSet<int> collapsedGroups = new HashSet<int>();
        List<object> items = new List<object>();
        List<object> lastSelection = new List<object>();
        ItemStyle itemStyle;
        SelectedItemStyle selectedItemStyle;

        public event CollectionViewSelectionChangedEventHandler SelectionChanged;

        public DXCollectionView() {
            Themes.ThemeLoader.Instance.LoadTheme();
            scrollView.Content = itemsPanel;
            Content = scrollView;
            selectedItems.CollectionChanged += OnSelectedItemsCollectionChanged;
            UpdateLayoutSettings();
        }

        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public DataTemplate SelectedItemTemplate { get => (DataTemplate)GetValue(SelectedItemTemplateProperty); set => SetValue(SelectedItemTemplateProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
        public bool ReduceSizeToContent { get => (bool)GetValue(ReduceSizeToContentProperty); set => SetValue(ReduceSizeToContentProperty, value); }
        public bool AllowCascadeUpdate { get => (bool)GetValue(AllowCascadeUpdateProperty); set => SetValue(AllowCascadeUpdateProperty, value); }
        public LayoutOrientation Orientation { get => (LayoutOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
        public double ItemSpacing { get => (double)GetValue(ItemSpacingProperty); set => SetValue(ItemSpacingProperty, value); }
        public double ItemSize { get => (double)GetValue(ItemSizeProperty); set => SetValue(ItemSizeProperty, value); }
        public bool IsScrollBarVisible { get => (bool)GetValue(IsScrollBarVisibleProperty); set => SetValue(IsScrollBarVisibleProperty, value); }
        public Color IndicatorColor { get => (Color)GetValue(IndicatorColorProperty); set => SetValue(IndicatorColorProperty, value); }

        /// <summary>The selected items; adding or removing here selects or deselects.</summary>
        public IList<object> SelectedItems { get { return selectedItems; } }

        /// <summary>
        /// The rows inside the scrolled viewport, in order. Before the list has a size every row
        /// counts as visible.
        /// </summary>
        public IEnumerable<VisibleItem> VisibleItems {
            get {
                bool horizontal = Orientation == LayoutOrientation.Horizontal;
                double start = horizontal ? scrollView.ScrollX : scrollView.ScrollY;
                double length = horizontal ? scrollView.Width : scrollView.Height;
                for(int i = 0; i < itemsPanel.Children.Count && i < items.Count; i++) {
                    var bounds = itemsPanel.Children[i].Bounds;
                    double itemStart = horizontal ? bounds.X : bounds.Y;
                    double itemEnd = itemStart + (horizontal ? bounds.Width : bounds.Height);
                    if(length <= 0 || (itemEnd > start && itemStart < start + length))
                        yield return new VisibleItem(i, items[i]);
                }
            }
        }

        /// <summary>The view made for each item, in item order.</summary>
        internal IReadOnlyList<View> ItemViews { get { return itemsPanel.Children.ToList(); } }

        public int FindItemHandle(object item) {
            return items.IndexOf(item);
        }

        /// <summary>Brings the row of the handle into view; an unknown handle does nothing.</summary>
        public void ScrollTo(int itemHandle) {
            if(itemHandle < 0 || itemHandle >= itemsPanel.Children.Count)
                return;
            _ = scrollView.ScrollToAsync(itemsPanel.Children[itemHandle], ScrollToPosition.MakeVisible, false);
        }

        internal void CollapseGroup(int itemHandle) {
            if(collapsedGroups.Add(itemHandle))
                UpdateItems();
        }
        internal void ExpandGroup(int itemHandle) {
            if(collapsedGroups.Remove(itemHandle))
                UpdateItems();
        }

        void OnItemsSourceChanged(object oldValue, object newValue) {
            if(oldValue is INotifyCollectionChanged oldNotify)
                oldNotify.CollectionChanged -= OnItemsSourceCollectionChanged;
            if(newValue is INotifyCollectionChanged newNotify)
                newNotify.CollectionChanged += OnItemsSourceCollectionChanged;
            UpdateItems();
        }

        void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            UpdateItems();
        }

        void UpdateItems() {
            items = (ItemsSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            itemsPanel.Children.Clear();
            for(int i = 0; i < items.Count; i++)
                itemsPanel.Children.Add(CreateItemView(items[i], i));
            UpdateItemSizes();
        }

        View CreateItemView(object item, int itemHandle) {
            bool selected = selectedItems.Contains(item);
            DataTemplate template = selected && SelectedItemTemplate != null ? SelectedItemTemplate : ItemTemplate;
            View view;
            if(template != null) {
                if(template is DataTemplateSelector selector)
                    template = selector.SelectTemplate(item, this);
                object content = template.CreateContent();
                view = content is ViewCell cell ? cell.View : (View)content;
                view.BindingContext = item;
            } else {
                view = CreateDefaultItemView(item, itemHandle, selected);
            }
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => OnItemTapped(item);
            view.GestureRecognizers.Add(tap);
            return view;
        }

        View CreateDefaultItemView(object item, int itemHandle, bool selected) {
            string text;
            if(string.IsNullOrEmpty(DisplayMember))
                text = item?.ToString();
            else
                text = ReflectionUtils.TryGetPropertyValue(item, DisplayMember, out object value) ? value?.ToString() : null;
            var info = new ItemViewInfo(item, text, itemHandle);
            info.UpdateAppearance(selected ? SelectedStyle : NormalStyle);
            return new DataItemView() { BindingContext = info, IsVertical = false };
        }

        ItemStyle NormalStyle { get { return itemStyle ?? (itemStyle = CreateStyle(new ItemStyle())); } }
        ItemStyle SelectedStyle { get { return selectedItemStyle ?? (selectedItemStyle = CreateStyle(new SelectedItemStyle())); } }

        T CreateStyle<T>(T style) where T : ItemStyle {
            style.Parent = this;
            ThemeManager.Initialize(style);
            if(style.TextStyle == null)
                style.TextStyle = new TextStyle();
            return style;
        }

        /// <summary>A positive ItemSize fixes each row's extent along the list; otherwise the template's size stands.</summary>
        void UpdateItemSizes() {
            if(ItemSize <= 0)
                return;
            bool horizontal = Orientation == LayoutOrientation.Horizontal;
            foreach(var view in itemsPanel.Children) {
                if(horizontal)
                    view.WidthRequest = ItemSize;
                else
                    view.HeightRequest = ItemSize;
            }
        }

        void UpdateLayoutSettings() {
            bool horizontal = Orientation == LayoutOrientation.Horizontal;
            itemsPanel.Orientation = horizontal ? StackOrientation.Horizontal : StackOrientation.Vertical;
            itemsPanel.Spacing = ItemSpacing;
            scrollView.Orientation = horizontal ? ScrollOrientation.Horizontal : ScrollOrientation.Vertical;
            var visibility = IsScrollBarVisible ? ScrollBarVisibility.Default : ScrollBarVisibility.Never;
            scrollView.HorizontalScrollBarVisibility = visibility;
            scrollView.VerticalScrollBarVisibility = visibility;
            scrollView.VerticalOptions = ReduceSizeToContent ? LayoutOptions.Start : LayoutOptions.FillAndExpand;
            UpdateItemSizes();
        }

        void OnItemTapped(object item) {
            switch(SelectionMode) {
                case SelectionMode.Single:
                    SelectedItem = Equals(SelectedItem, item) ? null : item;
                    break;
                case SelectionMode.Multiple:
                    if(selectedItems.Contains(item))
                        selectedItems.Remove(item);
                    else
                        selectedItems.Add(item);
                    break;
            }
        }

        void OnSelectionModeChanged() {
            if(SelectionMode == SelectionMode.None)
                selectedItems.Clear();
            else if(SelectionMode == SelectionMode.Single && selectedItems.Count > 1)
                SelectedItem = selectedItems[0];
        }

        void OnSelectedItemChanged(object newValue) {
            selectionLocker.DoLockedActionIfNotLocked(() => {
                selectedItems.Clear();
                if(newValue != null)
                    selectedItems.Add(newValue);
            });
            OnSelectionStateChanged();
        }

        void OnSelectedItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            selectionLocker.DoLockedActionIfNotLocked(() => {
                SelectedItem = selectedItems.Count > 0 ? selectedItems[0] : null;
                OnSelectionStateChanged();
            });
        }

        /// <summary>
        /// Compares the selection with the one last reported, redraws rows whose state changed and
        /// raises SelectionChanged when anything did.
        /// </summary>
        void OnSelectionStateChanged() {
            var current = selectedItems.ToList();
            var selected = current.Where(i => !lastSelection.Contains(i)).ToList();
            var deselected = lastSelection.Where(i => !current.Contains(i)).ToList();
            if(selected.Count == 0 && deselected.Count == 0)
                return;
            lastSelection = current;
            foreach(var item in selected.Concat(deselected)) {
                int handle = items.IndexOf(item);
                if(handle >= 0 && handle < itemsPanel.Children.Count)
                    itemsPanel.Children[handle] = CreateItemView(item, handle);
            }
            UpdateItemSizes();
            SelectionChanged?.Invoke(this, new CollectionViewSelectionChangedEventArgs(selected, deselected));
        }
    }

    /// <summary>A row shown in the viewport: its handle and its item.</summary>
    public class VisibleItem {
        public VisibleItem(int itemHandle, object item) {
            ItemHandle = itemHandle;
            Item = item;
        }
        public int ItemHandle { get; }
        public object Item { get; }
    }
}
