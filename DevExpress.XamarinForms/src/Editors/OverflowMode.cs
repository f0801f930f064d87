/*
 * Two overflow modes: None and LimitInput.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum OverflowMode {
        None,
        LimitInput
    }
}
