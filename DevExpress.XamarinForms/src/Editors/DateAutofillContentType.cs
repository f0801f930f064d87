/*
 * Three autofill hints for date editors: None and two values prefixed Android.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum DateAutofillContentType {
        None,
        AndroidBirthDate,
        AndroidCreditCardExpirationDate
    }
}
