/*
 * Two horizontal positions for an icon: Left and Right.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum IconHorizontalPosition {
        Left,
        Right
    }
}
