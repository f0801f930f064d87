/*
 * Describes how rows are grouped and sorted by a field, with a bindable display format and group
 * interval. CreateComparer turns it into a RowDataGroupDescriptor. That descriptor first gets the
 * base sort setup, then this format, then an interval resolved from the field type. Format renders
 * group values with the same shared format provider.
 */
using DevExpress.Data;
using DevExpress.XamarinForms.Core.Internal;
using System;
using DevExpress.XamarinForms.CollectionView.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.CollectionView {
    public class GroupDescription : SortDescriptionBase {
        #region fields
        public static readonly BindableProperty DisplayFormatProperty;
        public static readonly BindableProperty GroupIntervalProperty;
        #endregion

        #region static constructor
        /// <summary>
        /// Both properties bind two-way. DisplayFormat defaults to null, and GroupInterval defaults
        /// to Default, which is only resolved when the comparer is built.
        /// </summary>
        static GroupDescription() {
            DisplayFormatProperty
                = BindingUtils.Instance.CreateBindableProperty<GroupDescription, string>(
                    o => o.DisplayFormat,
                    null, BindingMode.TwoWay, null, null, null, null, null);
            GroupIntervalProperty
                = BindingUtils.Instance.CreateBindableProperty<GroupDescription, ColumnGroupInterval>(
                    o => o.GroupInterval,
                    ColumnGroupInterval.Default, BindingMode.TwoWay, null, null, null, null, null);
        }
        #endregion

        #region public API
        public GroupDescription() { }
        public string DisplayFormat {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
        public ColumnGroupInterval GroupInterval {
            get { return (ColumnGroupInterval)GetValue(GroupIntervalProperty); }
            set { SetValue(GroupIntervalProperty, value); }
        }
        #endregion

        #region ISortDescription
        /// <summary>
        /// Any sort order other than Descending, including an unset one, counts as Ascending, so
        /// grouped rows always get a direction.
        /// </summary>
        protected override ColumnSortOrder ActualSortOrder {
            get {
                return SortOrder == ColumnSortOrder.Descending
                    ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            }
        }
        protected internal override SortDescriptor<IDataSourceRow> CreateComparer() {
            var descriptor = new RowDataGroupDescriptor(ListViewDisplayFormatProvider.Instance);
            // The base setup runs first, and the group-specific format and interval are applied on
            // top of it.
            SetupSortDescriptor(descriptor);
            descriptor.DisplayFormat = DisplayFormat;
            descriptor.GroupInterval = CalculateActualColumnGroupInterval();
            return descriptor;
        }
        /// <summary>
        /// Returns false only when fieldName is this grouping field and the resolved interval is
        /// Alphabetical. For example, grouping "Name" with the Default interval on a string field
        /// gives false for "Name" but true for any other field.
        /// </summary>
        internal bool AllowCreateSortDescriptorFor(string fieldName) {
            return FieldName != fieldName
                || CalculateActualColumnGroupInterval() != ColumnGroupInterval.Alphabetical;
        }
        /// <summary>
        /// A DateTime field maps Default to DateYear and keeps any explicit interval. Any other
        /// field maps Default to Alphabetical and keeps only DateQuarter or DateMonth. So a string
        /// field set to DateYear resolves to Alphabetical.
        /// </summary>
        ColumnGroupInterval CalculateActualColumnGroupInterval() {
            if(FieldType == typeof(DateTime)) {
                if(GroupInterval == ColumnGroupInterval.Default)
                    return ColumnGroupInterval.DateYear;
                return GroupInterval;
            }
            if(GroupInterval == ColumnGroupInterval.Default) return ColumnGroupInterval.Alphabetical;
            if(GroupInterval == ColumnGroupInterval.DateQuarter || GroupInterval == ColumnGroupInterval.DateMonth)
                return GroupInterval;
            return ColumnGroupInterval.Alphabetical;
        }
        #endregion
        protected override object Format(object value) {
            return ListViewDisplayFormatProvider.Instance.Format(value, DisplayFormat);
        }
    }
}
