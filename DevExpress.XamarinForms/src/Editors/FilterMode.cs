/*
 * Three text matching modes: StartsWith, EndsWith and Contains.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum FilterMode {
        StartsWith,
        EndsWith,
        Contains
    }
}
