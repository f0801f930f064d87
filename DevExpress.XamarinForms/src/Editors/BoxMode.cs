/*
 * Two box styles. Numbering starts at 1, so the default value 0 matches no member.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum BoxMode {
        Outlined = 1,
        Filled
    }
}
