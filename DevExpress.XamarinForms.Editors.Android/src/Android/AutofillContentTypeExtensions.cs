/*
 * Maps the editors' autofill content type enums to single Android autofill hint strings. A native
 * view can then report what kind of data a field holds, such as a username, an address part or a
 * card number. Each overload returns one string, not an array. Any value without a matching case
 * gives the empty hint, so a new enum member degrades to "no hint" instead of throwing.
 */
using System;

namespace DevExpress.XamarinForms.Editors.Android {
    static class AutofillContentTypeExtensions {
        /// <summary>
        /// Shared result for None and for every unmapped value. Callers that set hints from this
        /// result should treat the empty string as "no autofill hint".
        /// </summary>
        static string emptyHint = string.Empty;
        /// <summary>
        /// The general overload covers names, contact data, addresses, birth dates and card fields.
        /// Names, email, phone, one-time code, postal code and the address street, city, state and
        /// country have no Android prefix in the enum, while the Android-prefixed members map to
        /// Android-only hint constants.
        /// </summary>
        public static string ToAutofillHints(this AutofillContentType contentType) {
            // https://developer.android.com/reference/android/view/View#setAutofillHints(java.lang.String...)
            switch(contentType) {
                // None is listed separately even though the default branch returns the same value,
                // so the mapping stays explicit.
                case AutofillContentType.None:                    
                    return emptyHint;
                case AutofillContentType.Username:
                    return "username";
                case AutofillContentType.EmailAddress:
                    return "emailAddress";
                case AutofillContentType.CreditCardNumber:
                    return "creditCardNumber";
                case AutofillContentType.Name:
                    return "personName";
                case AutofillContentType.MiddleName:
                    return "personMiddleName";
                case AutofillContentType.FamilyName:
                    return "personFamilyName";
                case AutofillContentType.GivenName:
                    return "personGivenName";
                case AutofillContentType.NamePrefix:
                    return "personNamePrefix";
                case AutofillContentType.NameSuffix:
                    return "personNameSuffix";
                case AutofillContentType.PhoneNumber:
                    return "phoneNumber";
                case AutofillContentType.OneTimeCode:
                    // The one-time-code entry maps to the SMS one-time code hint, which lets
                    // autofill offer codes received by SMS.
                    return "smsOTPCode";
                case AutofillContentType.PostalCode:
                    return "postalCode";
                case AutofillContentType.AddressStreet:
                    return "streetAddress";
                case AutofillContentType.AddressCity:
                    return "addressLocality";
                case AutofillContentType.AddressState:
                    return "addressRegion";
                case AutofillContentType.AddressCountry:
                    return "addressCountry";
                // The birth date and card expiration entries below return the same strings as the
                // date overload, so a DateEdit and a text editor marked with the same type get
                // identical hints.
                case AutofillContentType.AndroidBirthDate:
                    return "birthDateFull";
                case AutofillContentType.AndroidBirthDay:
                    return "birthDateDay";
                case AutofillContentType.AndroidBirthMonth:
                    return "birthDateMonth";
                case AutofillContentType.AndroidBirthYear:
                    return "birthDateYear";
                case AutofillContentType.AndroidCreditCardExpirationDate:
                    return "creditCardExpirationDate";
                case AutofillContentType.AndroidCreditCardExpirationDay:
                    return "creditCardExpirationDay";
                case AutofillContentType.AndroidCreditCardExpirationMonth:
                    return "creditCardExpirationMonth";
                case AutofillContentType.AndroidCreditCardExpirationYear:
                    return "creditCardExpirationYear";
                case AutofillContentType.AndroidCreditCardSecurityCode:
                    return "creditCardSecurityCode";
                case AutofillContentType.AndroidGender:
                    return "gender";
                case AutofillContentType.AndroidNewUsername:
                    return "newUsername";
                case AutofillContentType.AndroidMiddleNameInitial:
                    return "personMiddleInitial";
                case AutofillContentType.AndroidPhoneCountryCode:
                    return "phoneCountryCode";
                case AutofillContentType.AndroidPhoneNational:
                    return "phoneNational";
                case AutofillContentType.AndroidPhoneNumberDevice:
                    return "phoneNumberDevice";
                case AutofillContentType.AndroidAddress:
                    return "postalAddress";
                case AutofillContentType.AndroidAddressExtendedAddress:
                    return "extendedAddress";
                case AutofillContentType.AndroidAddressExtendedPostalCode:
                    return "extendedPostalCode";
                default:
                    return emptyHint;
            }
        }

        /// <summary>
        /// Password editors have a separate enum with only one real value, so every input other
        /// than Password produces the empty hint.
        /// </summary>
        public static string ToAutofillHints(this PasswordAutofillContentType contentType) {
            // https://developer.android.com/reference/android/view/View#setAutofillHints(java.lang.String...)
            switch(contentType) {
                case PasswordAutofillContentType.None:
                    return emptyHint;
                case PasswordAutofillContentType.Password:
                    return "password";
                default:
                    return emptyHint;
            }
        }

        /// <summary>
        /// Date editors may only request a full birth date or a card expiration date. Both strings
        /// match the ones in the general overload.
        /// </summary>
        public static string ToAutofillHints(this DateAutofillContentType contentType) {
            // https://developer.android.com/reference/android/view/View#setAutofillHints(java.lang.String...)
            switch(contentType) {
                case DateAutofillContentType.None:
                    return emptyHint;
                case DateAutofillContentType.AndroidBirthDate:
                    return "birthDateFull";
                case DateAutofillContentType.AndroidCreditCardExpirationDate:
                    return "creditCardExpirationDate";
                default:
                    return emptyHint;
            }
        }
    }
}
