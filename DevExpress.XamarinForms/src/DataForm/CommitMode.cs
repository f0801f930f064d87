/*
 * Three timing modes; INativeDataForm uses this enum for both its CommitMode and ValidationMode.
 */
namespace DevExpress.XamarinForms.DataForm {
    public enum CommitMode {
        Manually,
        LostFocus,
        PropertyChanged
    }
}
