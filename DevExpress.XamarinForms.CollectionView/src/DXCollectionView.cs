using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Data;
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
    /// With a GroupDescription the rows are sorted by it and each group gets a header row (handle -1 for
    /// the first group, -2 for the next); tapping a header collapses or expands its group. A row swiped
    /// right shows StartSwipeItems at its start, swiped left EndSwipeItems at its end (FullSwipeMode: the
    /// swipe taps the side's first item instead). With AllowDragDropItems a row dragged onto another
    /// takes its place in ItemsSource. The list is its own data adapter and, drawn from Forms views,
    /// its own native view.
    /// </summary>
    public class DXCollectionView : ContentView, IListViewDataAdapter, INativeCollectionView {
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
        public static readonly BindableProperty GroupDescriptionProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, GroupDescription>(
            o => o.GroupDescription, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateItems());
        public static readonly BindableProperty FullSwipeModeProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, FullSwipeMode>(
            o => o.FullSwipeMode, FullSwipeMode.None);
        public static readonly BindableProperty AllowDragDropItemsProperty = BindingUtils.Instance.CreateBindableProperty<DXCollectionView, bool>(
            o => o.AllowDragDropItems, false, changeHandler: (b, o, n) => ((DXCollectionView)b).UpdateItems());

        readonly ScrollView scrollView = new ScrollView();
        readonly StackLayout itemsPanel = new StackLayout();
        readonly ObservableCollection<object> selectedItems = new ObservableCollection<object>();
        readonly Locker selectionLocker = new Locker();
        readonly HashSet<int> collapsedGroups = new HashSet<int>();
        readonly List<GroupInfo> groups = new List<GroupInfo>();
        readonly List<ContentView> shownSwipeItems = new List<ContentView>();
        List<object> items = new List<object>();
        List<int> rows = new List<int>();
        int draggedIndex = -1;
        List<object> lastSelection = new List<object>();
        ItemStyle itemStyle;
        SelectedItemStyle selectedItemStyle;
        GroupItemStyle groupItemStyle;

        public event CollectionViewSelectionChangedEventHandler SelectionChanged;
        public event CollectionViewGestureEventHandler Tap;
        public event EventHandler<DragItemEventArgs> DragItem;
        public event EventHandler<DropItemEventArgs> DropItem;
        public event EventHandler<CompleteItemDragDropEventArgs> CompleteItemDragDrop;

        public DXCollectionView() {
            Themes.ThemeLoader.Instance.LoadTheme();
            scrollView.Content = itemsPanel;
            Content = scrollView;
            selectedItems.CollectionChanged += OnSelectedItemsCollectionChanged;
            StartSwipeItems.CollectionChanged += (s, e) => UpdateItems();
            EndSwipeItems.CollectionChanged += (s, e) => UpdateItems();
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
        public GroupDescription GroupDescription { get => (GroupDescription)GetValue(GroupDescriptionProperty); set => SetValue(GroupDescriptionProperty, value); }
        public FullSwipeMode FullSwipeMode { get => (FullSwipeMode)GetValue(FullSwipeModeProperty); set => SetValue(FullSwipeModeProperty, value); }
        public bool AllowDragDropItems { get => (bool)GetValue(AllowDragDropItemsProperty); set => SetValue(AllowDragDropItemsProperty, value); }
        public SwipeItemCollection StartSwipeItems { get; } = new SwipeItemCollection();
        public SwipeItemCollection EndSwipeItems { get; } = new SwipeItemCollection();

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
                for(int i = 0; i < itemsPanel.Children.Count && i < rows.Count; i++) {
                    if(rows[i] < 0)
                        continue;
                    var bounds = itemsPanel.Children[i].Bounds;
                    double itemStart = horizontal ? bounds.X : bounds.Y;
                    double itemEnd = itemStart + (horizontal ? bounds.Width : bounds.Height);
                    if(length <= 0 || (itemEnd > start && itemStart < start + length))
                        yield return new VisibleItem(rows[i], items[rows[i]]);
                }
            }
        }

        /// <summary>The view of each row, in display order.</summary>
        internal IReadOnlyList<View> ItemViews { get { return itemsPanel.Children.ToList(); } }

        public int FindItemHandle(object item) {
            return items.IndexOf(item);
        }

        /// <summary>Brings the row of the handle into view; an unknown handle does nothing.</summary>
        public void ScrollTo(int itemHandle) {
            ((INativeCollectionView)this).ScrollTo(rows.IndexOf(itemHandle));
        }
        void INativeCollectionView.ScrollTo(int index) {
            if(index < 0 || index >= itemsPanel.Children.Count)
                return;
            _ = scrollView.ScrollToAsync(itemsPanel.Children[index], ScrollToPosition.MakeVisible, false);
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
            CloseSwipeItems();
            items = (ItemsSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            rows = CreateRows();
            itemsPanel.Children.Clear();
            for(int i = 0; i < rows.Count; i++)
                itemsPanel.Children.Add(CreateRowView(i));
            UpdateItemSizes();
        }

        /// <summary>
        /// The handles of the rows in display order: each item in source order, or with a
        /// GroupDescription the items sorted by it (in source order within a group) under a header per
        /// group, the items of a collapsed group left out.
        /// </summary>
        List<int> CreateRows() {
            groups.Clear();
            var handles = Enumerable.Range(0, items.Count).ToList();
            var description = GroupDescription;
            if(description == null)
                return handles;
            description.FieldType = items.Select(i => ReflectionUtils.TryGetPropertyValue(i, description.FieldName, out object v) ? v?.GetType() : null).FirstOrDefault(t => t != null);
            var comparer = description.CreateComparer();
            var result = new List<int>();
            foreach(var group in handles.Select(h => (IDataSourceRow)new DataSourceRow(items[h], h)).OrderBy(r => r, comparer).GroupBy(comparer.GetValue)) {
                int groupHandle = -groups.Count - 1;
                bool collapsed = collapsedGroups.Contains(groupHandle);
                groups.Add(new GroupInfo(group.Key, description.FormatValue(group.Key)?.ToString(), collapsed) { CollectionView = this, ItemHandle = groupHandle });
                result.Add(groupHandle);
                if(!collapsed)
                    result.AddRange(group.Select(r => r.SourceIndex));
            }
            return result;
        }

        /// <summary>
        /// The view of a row: a group header, or the item's view with its swipe items and drag and
        /// drop. A tap on it goes to ItemTap.
        /// </summary>
        View CreateRowView(int index) {
            var adapter = (IListViewDataAdapter)this;
            View view;
            if(adapter.GetItemType(index) == DataItemType.GroupItem) {
                view = new GroupItemView() { BindingContext = adapter.GetInfo(index) };
            } else {
                int handle = rows[index];
                object item = items[handle];
                view = CreateItemView(item, handle);
                if(StartSwipeItems.Count + EndSwipeItems.Count > 0) {
                    view.HorizontalOptions = LayoutOptions.FillAndExpand;
                    var row = new StackLayout() { Orientation = StackOrientation.Horizontal, Spacing = 0, Children = { view } };
                    var swipe = new SwipeGestureRecognizer() { Direction = SwipeDirection.Left | SwipeDirection.Right };
                    swipe.Swiped += (s, e) => OpenSwipeItems(row, handle, item, e.Direction == SwipeDirection.Right);
                    row.GestureRecognizers.Add(swipe);
                    view = row;
                }
                if(AllowDragDropItems)
                    AddDragDrop(view, index);
            }
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => adapter.ItemTap(index);
            view.GestureRecognizers.Add(tap);
            return view;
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
        GroupItemStyle GroupStyle { get { return groupItemStyle ?? (groupItemStyle = CreateStyle(new GroupItemStyle())); } }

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
                int index = handle < 0 ? -1 : rows.IndexOf(handle);
                if(index >= 0 && index < itemsPanel.Children.Count)
                    itemsPanel.Children[index] = CreateRowView(index);
            }
            UpdateItemSizes();
            SelectionChanged?.Invoke(this, new CollectionViewSelectionChangedEventArgs(selected, deselected));
        }

        /// <summary>
        /// Shows the swipe items of one side at that side of the row (one row at a time, each item in
        /// the width and colour of the swipe item style); a tap on one raises its Tap and closes them.
        /// A full swipe of the side taps its first item at once.
        /// </summary>
        void OpenSwipeItems(StackLayout row, int itemHandle, object item, bool start) {
            CloseSwipeItems();
            var swipeItems = start ? StartSwipeItems : EndSwipeItems;
            if((FullSwipeMode & (start ? FullSwipeMode.Start : FullSwipeMode.End)) != 0) {
                swipeItems.FirstOrDefault()?.RaiseTap(new SwipeItemTapEventArgs(itemHandle, item));
                return;
            }
            foreach(var swipeItem in swipeItems.OfType<SwipeItem>()) {
                var style = swipeItem.DefaultSwipeItemStyle;
                var view = new ContentView() { Content = swipeItem.InternalView, WidthRequest = style.Size, BackgroundColor = style.BackgroundColor };
                var tap = new TapGestureRecognizer();
                tap.Tapped += (s, e) => {
                    CloseSwipeItems();
                    swipeItem.RaiseTap(new SwipeItemTapEventArgs(itemHandle, item));
                };
                view.GestureRecognizers.Add(tap);
                row.Children.Insert(start ? row.Children.Count - 1 : row.Children.Count, view);
                shownSwipeItems.Add(view);
            }
        }

        void CloseSwipeItems() {
            foreach(var view in shownSwipeItems) {
                (view.Parent as StackLayout)?.Children.Remove(view);
                view.Content = null;
            }
            shownSwipeItems.Clear();
        }

        /// <summary>
        /// A row can be dragged (DragItem may forbid it) and another dropped on it (DropItem may
        /// forbid it); the drop moves the dragged item to this row's place.
        /// </summary>
        void AddDragDrop(View view, int index) {
            var drag = new DragGestureRecognizer();
            drag.DragStarting += (s, e) => {
                var args = new DragItemEventArgs(rows[index], items[rows[index]]);
                DragItem?.Invoke(this, args);
                e.Cancel = !args.Allow;
                draggedIndex = args.Allow ? index : -1;
            };
            var drop = new DropGestureRecognizer();
            drop.Drop += (s, e) => {
                e.Handled = true;
                int from = draggedIndex;
                draggedIndex = -1;
                if(from < 0)
                    return;
                var args = new DropItemEventArgs(rows[from], items[rows[from]], items[rows[index]], rows[index]);
                DropItem?.Invoke(this, args);
                if(args.Allow)
                    ((IListViewDataAdapter)this).MoveItem(from, index);
            };
            view.GestureRecognizers.Add(drag);
            view.GestureRecognizers.Add(drop);
        }

        int IListViewDataAdapter.ItemCount { get { return rows.Count; } }

        /// <summary>The item of a data row, the GroupInfo of a group row.</summary>
        object IListViewDataAdapter.GetItemByVisibleIndex(int index) {
            return rows[index] < 0 ? groups[-rows[index] - 1] : items[rows[index]];
        }

        /// <summary>The view info of a group row (null for a data row, whose view its template makes).</summary>
        object IListViewDataAdapter.GetInfo(int index) {
            if(rows[index] >= 0)
                return null;
            var info = new GroupItemViewInfo(groups[-rows[index] - 1]);
            info.UpdateAppearance(GroupStyle);
            return info;
        }

        DataItemType IListViewDataAdapter.GetItemType(int index) {
            return rows[index] < 0 ? DataItemType.GroupItem : DataItemType.DataItem;
        }

        /// <summary>A group row collapses or expands; a data row raises Tap and selects.</summary>
        void IListViewDataAdapter.ItemTap(int index) {
            int handle = rows[index];
            if(handle < 0) {
                var group = groups[-handle - 1];
                group.IsCollapsed = !group.IsCollapsed;
                return;
            }
            Tap?.Invoke(this, new CollectionViewGestureEventArgs(handle, items[handle]));
            OnItemTapped(items[handle]);
        }

        /// <summary>
        /// Moves the item of one row to the place of the item of another in ItemsSource (an IList)
        /// and raises CompleteItemDragDrop with its new handle.
        /// </summary>
        void IListViewDataAdapter.MoveItem(int sourceIndex, int targetIndex) {
            int from = rows[sourceIndex], to = rows[targetIndex];
            object item = items[from];
            ((INativeCollectionView)this).MoveItem(sourceIndex, targetIndex, () => {
                var list = (IList)ItemsSource;
                list.RemoveAt(from);
                list.Insert(to, item);
            }, () => CompleteItemDragDrop?.Invoke(this, new CompleteItemDragDropEventArgs(to, item)), false);
        }

        void INativeCollectionView.UpdateItems() {
            UpdateItems();
        }

        void INativeCollectionView.Rebuild() {
            UpdateItems();
        }

        /// <summary>The rows are made from ItemsSource, so they move by the source's change.</summary>
        void INativeCollectionView.MoveItem(int fromVisibleIndex, int toVisibleIndex, Action updateDataSource, Action completeAction, bool animate) {
            updateDataSource();
            UpdateItems();
            completeAction();
        }

        void IDisposable.Dispose() {
            if(ItemsSource is INotifyCollectionChanged notify)
                notify.CollectionChanged -= OnItemsSourceCollectionChanged;
        }

        class DataSourceRow : IDataSourceRow {
            public DataSourceRow(object item, int sourceIndex) {
                Item = item;
                SourceIndex = sourceIndex;
            }
            public object Item { get; }
            public int SourceIndex { get; }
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
