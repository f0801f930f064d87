using System;
using System.Collections.Generic;

namespace DevExpress.Data {
    public enum ColumnGroupInterval { Default, Alphabetical, DateYear, DateQuarter, DateMonth }
    /// <summary>None is the unset order; GroupDescription treats it as Ascending.</summary>
    public enum ColumnSortOrder { None, Ascending, Descending }
    /// <summary>A row of the list's data source: the item and its position in the source.</summary>
    public interface IDataSourceRow {
        object Item { get; }
        int SourceIndex { get; }
    }
    /// <summary>
    /// Orders rows of type T by the value a selector reads for a field; Descending flips the
    /// result. Values are compared as IComparable, nulls first.
    /// </summary>
    public class SortDescriptor<T> : IComparer<T> {
        public string FieldName { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public Func<T, object> ValueSelector { get; set; }
        public virtual object GetValue(T row) { return ValueSelector?.Invoke(row); }
        public int Compare(T x, T y) {
            int result = CompareValues(GetValue(x), GetValue(y));
            return SortOrder == ColumnSortOrder.Descending ? -result : result;
        }
        protected virtual int CompareValues(object a, object b) {
            if(a == null) return b == null ? 0 : -1;
            if(b == null) return 1;
            if(a is IComparable comparable && a.GetType() == b.GetType())
                return comparable.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }
}
