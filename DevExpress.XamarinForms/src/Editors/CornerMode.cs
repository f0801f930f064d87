/*
 * Two corner styles: Round and Cut.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum CornerMode {
        Round,
        Cut
    }
}
