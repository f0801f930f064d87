// Stand-in for DLToolkit's FlowListView (package DLToolkit.Forms.Controls.FlowListView, not served
// here): a ListView that lays FlowItemsSource out in rows of FlowColumnCount cells (or as many cells of
// FlowColumnMinWidth as the width holds), each made from FlowColumnTemplate (a DataTemplateSelector
// chooses per item). A tap on a cell sets FlowLastTappedItem, raises FlowItemTapped and runs
// FlowItemTappedCommand with the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace DLToolkit.Forms.Controls
{
    /// <summary>
    /// This stub has only None, unlike the package, whose enum also has First, Last, Proportional,
    /// ProportionalFirst and ProportionalLast to widen the cells of a row that has fewer items than
    /// columns.
    /// </summary>
    public enum FlowColumnExpand
    {
        None
    }

    public class FlowListView : ListView
    {
        /// <summary>Called by the app at start; nothing needs setting up.</summary>
        public static void Init() { }

        public FlowListView()
        {
            ItemTemplate = new DataTemplate(() => new ViewCell { View = new FlowRow(this) });
            SizeChanged += (s, e) => RefreshRows(true);
        }

        public static readonly BindableProperty FlowItemsSourceProperty = BindableProperty.Create(nameof(FlowItemsSource), typeof(IList), typeof(FlowListView),
            propertyChanged: (b, o, n) => ((FlowListView)b).OnFlowItemsSourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));

        public IList FlowItemsSource
        {
            get => (IList)GetValue(FlowItemsSourceProperty);
            set => SetValue(FlowItemsSourceProperty, value);
        }

        public static readonly BindableProperty FlowColumnCountProperty = BindableProperty.Create(nameof(FlowColumnCount), typeof(int?), typeof(FlowListView),
            propertyChanged: (b, o, n) => ((FlowListView)b).RefreshRows());

        /// <summary>Cells a row; while null, as many cells of FlowColumnMinWidth as the width holds.</summary>
        public int? FlowColumnCount
        {
            get => (int?)GetValue(FlowColumnCountProperty);
            set => SetValue(FlowColumnCountProperty, value);
        }

        public static readonly BindableProperty FlowColumnMinWidthProperty = BindableProperty.Create(nameof(FlowColumnMinWidth), typeof(double), typeof(FlowListView), 50d,
            propertyChanged: (b, o, n) => ((FlowListView)b).RefreshRows());

        public double FlowColumnMinWidth
        {
            get => (double)GetValue(FlowColumnMinWidthProperty);
            set => SetValue(FlowColumnMinWidthProperty, value);
        }

        public static readonly BindableProperty FlowColumnExpandProperty = BindableProperty.Create(nameof(FlowColumnExpand), typeof(FlowColumnExpand), typeof(FlowListView), FlowColumnExpand.None);

        /// <summary>None: every cell has the same width, and a short last row leaves its cells empty.</summary>
        public FlowColumnExpand FlowColumnExpand
        {
            get => (FlowColumnExpand)GetValue(FlowColumnExpandProperty);
            set => SetValue(FlowColumnExpandProperty, value);
        }

        /// <summary>
        /// The value is stored but ignored in this stub, unlike the package, which lays rows out
        /// with an AbsoluteLayout instead of a Grid when it is true.
        /// </summary>
        public static readonly BindableProperty FlowUseAbsoluteLayoutInternallyProperty = BindableProperty.Create(nameof(FlowUseAbsoluteLayoutInternally), typeof(bool), typeof(FlowListView), false);

        /// <summary>Rows are laid out by a Grid either way.</summary>
        public bool FlowUseAbsoluteLayoutInternally
        {
            get => (bool)GetValue(FlowUseAbsoluteLayoutInternallyProperty);
            set => SetValue(FlowUseAbsoluteLayoutInternallyProperty, value);
        }

        public static readonly BindableProperty FlowColumnTemplateProperty = BindableProperty.Create(nameof(FlowColumnTemplate), typeof(DataTemplate), typeof(FlowListView),
            propertyChanged: (b, o, n) => ((FlowListView)b).RefreshRows());

        public DataTemplate FlowColumnTemplate
        {
            get => (DataTemplate)GetValue(FlowColumnTemplateProperty);
            set => SetValue(FlowColumnTemplateProperty, value);
        }

        public static readonly BindableProperty FlowRowBackgroundColorProperty = BindableProperty.Create(nameof(FlowRowBackgroundColor), typeof(Color), typeof(FlowListView), Color.Transparent);

        public Color FlowRowBackgroundColor
        {
            get => (Color)GetValue(FlowRowBackgroundColorProperty);
            set => SetValue(FlowRowBackgroundColorProperty, value);
        }

        public static readonly BindableProperty FlowItemTappedCommandProperty = BindableProperty.Create(nameof(FlowItemTappedCommand), typeof(ICommand), typeof(FlowListView));

        public ICommand FlowItemTappedCommand
        {
            get => (ICommand)GetValue(FlowItemTappedCommandProperty);
            set => SetValue(FlowItemTappedCommandProperty, value);
        }

        public static readonly BindableProperty FlowLastTappedItemProperty = BindableProperty.Create(nameof(FlowLastTappedItem), typeof(object), typeof(FlowListView), null, BindingMode.TwoWay);

        public object FlowLastTappedItem
        {
            get => GetValue(FlowLastTappedItemProperty);
            set => SetValue(FlowLastTappedItemProperty, value);
        }

        public event EventHandler<ItemTappedEventArgs> FlowItemTapped;

        /// <summary>What a tap on an item's cell does.</summary>
        public void FlowPerformTap(object sender, object item)
        {
            FlowLastTappedItem = item;
            FlowItemTapped?.Invoke(sender, new ItemTappedEventArgs(null, item, FlowItemsSource?.IndexOf(item) ?? -1));

            var command = FlowItemTappedCommand;
            if (command != null && command.CanExecute(item))
                command.Execute(item);
        }

        /// <summary>The number of cells a row holds now.</summary>
        int CurrentColumnCount =>
            Math.Max(1, FlowColumnCount ?? (Width > 0 && FlowColumnMinWidth > 0 ? (int)Math.Floor(Width / FlowColumnMinWidth) : 1));

        int rowsColumnCount;

        void OnFlowItemsSourceChanged(INotifyCollectionChanged oldSource, INotifyCollectionChanged newSource)
        {
            if (oldSource != null) oldSource.CollectionChanged -= OnFlowItemsChanged;
            if (newSource != null) newSource.CollectionChanged += OnFlowItemsChanged;
            RefreshRows();
        }

        void OnFlowItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => RefreshRows();

        /// <summary>Cuts FlowItemsSource into the rows the list shows; a resize only redoes it when the number of cells a row changes.</summary>
        void RefreshRows(bool onResize = false)
        {
            var columns = CurrentColumnCount;
            if (onResize && columns == rowsColumnCount)
                return;
            rowsColumnCount = columns;

            var items = FlowItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var rows = new List<IList<object>>();
            for (int i = 0; i < items.Count; i += columns)
                rows.Add(items.Skip(i).Take(columns).ToList());
            ItemsSource = rows;
        }

        /// <summary>One row: a Grid of equal columns holding a cell per item.</summary>
        class FlowRow : Grid
        {
            readonly FlowListView list;

            public FlowRow(FlowListView list)
            {
                this.list = list;
                ColumnSpacing = 0;
                RowSpacing = 0;
                BackgroundColor = list.FlowRowBackgroundColor;
            }

            protected override void OnBindingContextChanged()
            {
                base.OnBindingContextChanged();

                Children.Clear();
                ColumnDefinitions.Clear();
                if (!(BindingContext is IList<object> items))
                    return;

                var columns = list.rowsColumnCount;
                for (int i = 0; i < columns; i++)
                    ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    var template = list.FlowColumnTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, list) : list.FlowColumnTemplate;
                    if (template == null)
                        continue;

                    var content = template.CreateContent();
                    var view = content as View ?? (content as ViewCell)?.View;
                    if (view == null)
                        continue;

                    view.BindingContext = item;
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (s, e) => list.FlowPerformTap(view, item);
                    view.GestureRecognizers.Add(tap);
                    Children.Add(view, i, 0);
                }
            }
        }
    }
}
