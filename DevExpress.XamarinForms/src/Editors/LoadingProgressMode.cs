/*
 * Two loading progress modes: Auto and Manual.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum LoadingProgressMode {
        Auto,
        Manual
    }
}
