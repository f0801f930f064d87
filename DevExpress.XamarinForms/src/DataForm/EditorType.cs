/*
 * Internal list of fifteen editor kinds, from Text through Password, ending with Custom.
 */
namespace DevExpress.XamarinForms.DataForm {
    enum EditorType {
        Text,
        MultilineText,
        Numeric,
        Mask,
        Percent,
        Currency,
        DateTime,
        Date,
        Time,
        Switch,
        Checkbox,
        Picker,
        AutoComplete,
        Password,
        Custom
    }
}
