/*
 * Three label positions for a data form item: Left, Right and Top.
 */
namespace DevExpress.XamarinForms.DataForm {
    public enum DataFormLabelPosition {
        Left,
        Right,
        Top
    }
}
