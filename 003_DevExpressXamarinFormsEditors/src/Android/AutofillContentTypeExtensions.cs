using System;

namespace DevExpress.XamarinForms.Editors.Android {
    static class AutofillContentTypeExtensions {
        static string emptyHint = string.Empty;
        /// <summary>
        /// Maps content types to Android autofill hint strings. None and any unlisted value produce
        /// an empty hint. The strings must match the platform constants exactly, including case.
        /// </summary>
        public static string ToAutofillHints(this AutofillContentType contentType) {
            // https://developer.android.com/reference/android/view/View#setAutofillHints(java.lang.String...)
            switch(contentType) {
                case AutofillContentType.None:                    
                    return emptyHint;
                case AutofillContentType.Username:
                    return "username";
                case AutofillContentType.Email:
                    return "emailAddress";
                case AutofillContentType.PaymentCardNumber:
                    return "creditCardNumber";
                case AutofillContentType.Name:
                    return "personName";
                case AutofillContentType.MiddleName:
                    return "personMiddleName";
                case AutofillContentType.LastName:
                    return "personFamilyName";
                case AutofillContentType.FirstName:
                    return "personGivenName";
                case AutofillContentType.Prefix:
                    return "personNamePrefix";
                case AutofillContentType.Suffix:
                    return "personNameSuffix";
                case AutofillContentType.Telephone:
                    return "phoneNumber";
                case AutofillContentType.SmsOtpCode:
                    return "smsOTPCode";
                case AutofillContentType.PostalCode:
                    return "postalCode";
                case AutofillContentType.Address:
                    return "streetAddress";
                case AutofillContentType.AddressLocality:
                    return "addressLocality";
                case AutofillContentType.AddressRegion:
                    return "addressRegion";
                case AutofillContentType.AddressCountry:
                    return "addressCountry";
                case AutofillContentType.BirthDayFull:
                    return "birthDateFull";
                case AutofillContentType.BirthDay:
                    return "birthDateDay";
                case AutofillContentType.BirthMonth:
                    return "birthDateMonth";
                case AutofillContentType.BirthYear:
                    return "birthDateYear";
                case AutofillContentType.ExpirationDateFull:
                    return "creditCardExpirationDate";
                case AutofillContentType.ExpirationDay:
                    return "creditCardExpirationDay";
                case AutofillContentType.ExpirationMonth:
                    return "creditCardExpirationMonth";
                case AutofillContentType.ExpirationYear:
                    return "creditCardExpirationYear";
                case AutofillContentType.CVV:
                    return "creditCardSecurityCode";
                case AutofillContentType.Gender:
                    return "gender";
                case AutofillContentType.NewUsername:
                    return "newUsername";
                case AutofillContentType.MiddleInitial:
                    return "personMiddleInitial";
                case AutofillContentType.PhoneCountryCode:
                    return "phoneCountryCode";
                case AutofillContentType.PhoneNational:
                    return "phoneNational";
                case AutofillContentType.TelephoneDevice:
                    return "phoneNumberDevice";
                case AutofillContentType.PostalAddress:
                    return "postalAddress";
                case AutofillContentType.ExtendedAddress:
                    return "extendedAddress";
                case AutofillContentType.ExtendedPostalCode:
                    return "extendedPostalCode";
                default:
                    return emptyHint;
            }
        }

        /// <summary>
        /// Only Password has a hint; every other value produces an empty hint.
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
        /// A birthday maps to the full birth date hint and an expiration date maps to the full card
        /// expiry hint, since a date editor holds a whole date.
        /// </summary>
        public static string ToAutofillHints(this DateAutofillContentType contentType) {
            // https://developer.android.com/reference/android/view/View#setAutofillHints(java.lang.String...)
            switch(contentType) {
                case DateAutofillContentType.None:
                    return emptyHint;
                case DateAutofillContentType.BirthDay:
                    return "birthDateFull";
                case DateAutofillContentType.ExpirationDate:
                    return "creditCardExpirationDate";
                default:
                    return emptyHint;
            }
        }
    }
}
