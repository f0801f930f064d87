/*
 * Three placements for up and down icons: Start, End and Both.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum UpDownIconAlignment {
        Start,
        End,
        Both
    }
}
