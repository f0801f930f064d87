/*
 * Two unit kinds for a data form item length: Absolute and Star.
 */
namespace DevExpress.XamarinForms.DataForm {
    public enum DataFormItemLengthUnitType {
        Absolute,
        Star
    }
}
