/*
 * Maps between a picker's selected index and a combo box item's value; a native index is read from
 * its string form, and null, non-numeric or negative input gives null.
 */
using DevExpress.XamarinForms.DataForm;
namespace DevExpress.XamarinForms.Editors {
    class DataFormPickerValueProcessor {
        public static object GetValueByIndex<TNativeObject>(TNativeObject nativeValue, DataFormComboBoxItem item) {
            int result;
            if(nativeValue != null && int.TryParse(nativeValue.ToString(), out result) && result >= 0) {
                return item.GetValueByIndex(result);
            }
            return null;
        }

        public static int GetIndexByValue(object value, DataFormComboBoxItem item) {
            return item.GetIndexByValue(value);
        }
    }
}
