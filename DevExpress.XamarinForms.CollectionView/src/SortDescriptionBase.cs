using System;
using DevExpress.Data;
using DevExpress.XamarinForms.Core.Utils.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView {
    /// <summary>
    /// A sort or group rule of the list: which field of the items, in which order. A subclass
    /// builds the comparer; SetupSortDescriptor points it at the field.
    /// </summary>
    public abstract class SortDescriptionBase : BindableObject {
        public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(SortDescriptionBase), null, BindingMode.TwoWay);
        public static readonly BindableProperty SortOrderProperty = BindableProperty.Create(nameof(SortOrder), typeof(ColumnSortOrder), typeof(SortDescriptionBase), ColumnSortOrder.Ascending, BindingMode.TwoWay);

        public string FieldName {
            get { return (string)GetValue(FieldNameProperty); }
            set { SetValue(FieldNameProperty, value); }
        }
        public ColumnSortOrder SortOrder {
            get { return (ColumnSortOrder)GetValue(SortOrderProperty); }
            set { SetValue(SortOrderProperty, value); }
        }
        /// <summary>Type of the field's values, set by the list once it knows its items.</summary>
        internal Type FieldType { get; set; }
        protected virtual ColumnSortOrder ActualSortOrder { get { return SortOrder; } }

        protected internal abstract SortDescriptor<IDataSourceRow> CreateComparer();

        protected void SetupSortDescriptor(SortDescriptor<IDataSourceRow> descriptor) {
            descriptor.FieldName = FieldName;
            descriptor.SortOrder = ActualSortOrder;
            string fieldName = FieldName;
            descriptor.ValueSelector = row => ReflectionUtils.TryGetPropertyValue(row?.Item, fieldName, out object value) ? value : null;
        }
        protected virtual object Format(object value) {
            return value;
        }
        /// <summary>The value as the list shows it (a group header's caption).</summary>
        internal object FormatValue(object value) {
            return Format(value);
        }
    }
}
namespace DevExpress.XamarinForms.CollectionView.Internal {
    /// <summary>
    /// Compares rows by the group their field value falls in: the first letter (Alphabetical),
    /// the year, quarter or month of a date.
    /// </summary>
    public class RowDataGroupDescriptor : SortDescriptor<IDataSourceRow> {
        readonly ListViewDisplayFormatProvider formatProvider;
        public RowDataGroupDescriptor(ListViewDisplayFormatProvider formatProvider) {
            this.formatProvider = formatProvider;
        }
        public string DisplayFormat { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }

        public override object GetValue(IDataSourceRow row) {
            object value = base.GetValue(row);
            if(value is DateTime date) {
                switch(GroupInterval) {
                    case ColumnGroupInterval.DateYear: return new DateTime(date.Year, 1, 1);
                    case ColumnGroupInterval.DateQuarter: return new DateTime(date.Year, (date.Month - 1) / 3 * 3 + 1, 1);
                    case ColumnGroupInterval.DateMonth: return new DateTime(date.Year, date.Month, 1);
                }
            }
            if(GroupInterval == ColumnGroupInterval.Alphabetical) {
                string text = formatProvider.Format(value, DisplayFormat)?.ToString();
                return string.IsNullOrEmpty(text) ? string.Empty : char.ToUpperInvariant(text[0]).ToString();
            }
            return value;
        }
    }

    /// <summary>Formats a value for display with an optional display format.</summary>
    public class ListViewDisplayFormatProvider {
        public static ListViewDisplayFormatProvider Instance { get; } = new ListViewDisplayFormatProvider();
        public object Format(object value, string displayFormat) {
            return DevExpress.Core.FormatStringConverter.GetFormattedValue(displayFormat, value, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
