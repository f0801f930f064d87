/*
 * Three time format choices: 12-hour, 24-hour and Auto.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum TimeFormatMode {
        HourFormat12,
        HourFormat24,
        Auto
    }
}
