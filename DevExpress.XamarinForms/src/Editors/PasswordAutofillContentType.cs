/*
 * Two autofill hints for password editors: None and Password.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum PasswordAutofillContentType {
        None,
        Password
    }
}
