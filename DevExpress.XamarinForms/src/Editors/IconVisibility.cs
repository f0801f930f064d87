/*
 * Three icon visibility settings: Never, Always and Auto.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum IconVisibility {
        Never,
        Always,
        Auto
    }
}
