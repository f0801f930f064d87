/*
 * Internal list of thirteen editor icon kinds, from the Start and End icons to the show and hide
 * password icons.
 */
namespace DevExpress.XamarinForms.Editors {
    enum IconType {
        Start,
        End,
        Error,
        Clear,
        Date,
        Time,
        DropDown,
        DropUp,
        Submit,
        IncValue,
        DecValue,
        ShowPassword,
        HidePassword
    }
}
