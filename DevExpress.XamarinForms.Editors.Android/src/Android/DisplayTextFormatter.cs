/*
 * Converts editor values to display strings for the native Android editor. Also maps the
 * cross-platform AutofillContentType enum to Android autofill hint strings. GetDisplayText applies
 * a .NET format string with a culture when the value supports it, and otherwise falls back to
 * plain ToString. ToAutofillHints is a pure lookup that the editor wrapper uses when it sets
 * autofill hints. It returns null for None and an empty string for enum values that have no case.
 */
using System;
using System.Globalization;
using DevExpress.Xamarin.Android.Editors;

namespace DevExpress.XamarinForms.Editors.Android {
    /// <summary>
    /// Derives from Java.Lang.Object because a managed class must do so to implement a Java-bound
    /// interface such as IDisplayTextFormatter and be handed to the native editor.
    /// </summary>
    public class DisplayTextProvider : Java.Lang.Object, IDisplayTextFormatter {
        public string GetDisplayText(string displayFormat, object editValue, CultureInfo culture) {
            // A null value short-circuits to GetStringValue, which returns null rather than an
            // empty string.
            if (editValue == null)
                return GetStringValue(editValue, culture);
            // Without a format string the value is shown with its own ToString, and the culture is
            // not applied on this path.
            if (displayFormat == null)
                return GetStringValue(editValue, culture);

            // Only IFormattable values, such as numbers and dates, honour displayFormat and
            // culture; for example 3.5m with "F2" under the invariant culture yields "3.50".
            if (editValue is IFormattable) {
                var iFormattable = (IFormattable)editValue;
                try {
                    return iFormattable.ToString(displayFormat, culture);
                } catch {
                    // Any exception from formatting, such as a FormatException for a specifier the
                    // value's type rejects, falls back to the unformatted ToString. A bad
                    // displayFormat therefore degrades the text instead of throwing into the
                    // native view.
                    return iFormattable.ToString();
                }
            } else {
                // Objects that are not IFormattable ignore displayFormat entirely.
                return GetStringValue(editValue, culture);
            }
        }
        /// <summary>
        /// Shared fallback for the null, no-format and non-formattable paths; the culture parameter
        /// is accepted but not used.
        /// </summary>
        string GetStringValue(object editValue, CultureInfo culture) {
            return editValue?.ToString();
        }
    }
    public static class AutofillContentTypeExtensions {
        /// <summary>
        /// Returns an Android AutofillHints constant, and several enum values share one hint.
        /// PersonName and PersonNameGiven both map to the given-name hint, and PostalAddress,
        /// PostalAddressStreet and PostalAddressAddressLine1 all map to the street hint.
        /// </summary>
        public static string ToAutofillHints(this AutofillContentType autofillContentType) {
#pragma warning disable CA1416
            // CA1416 is suppressed because the platform analyzer flags the AutofillHints constants
            // as API 26+. The caller in TextEditWrapper checks the SDK level before using the
            // result.
            switch(autofillContentType) {
                case AutofillContentType.Email:
                    return global::Android.Views.Autofill.AutofillHints.EmailAddress;
                // None yields null, unlike the string.Empty returned for unmatched values; the
                // wrapper treats both as no hint.
                case AutofillContentType.None:
                    return null;
                case AutofillContentType.Url:
                    return global::Android.Views.Autofill.AutofillHints.Username;
                case AutofillContentType.Password:
                    return global::Android.Views.Autofill.AutofillHints.Password;
                case AutofillContentType.PersonName:
                case AutofillContentType.PersonNameGiven:
                    return global::Android.Views.Autofill.AutofillHints.PersonNameGiven;
                case AutofillContentType.PersonNamePrefix:
                    return global::Android.Views.Autofill.AutofillHints.PersonNamePrefix;
                case AutofillContentType.PersonMiddleName:
                    return global::Android.Views.Autofill.AutofillHints.PersonNameMiddle;
                case AutofillContentType.PersonMiddleNameInitial:
                    return global::Android.Views.Autofill.AutofillHints.PersonNameMiddleInitial;
                case AutofillContentType.PersonFamilyName:
                    return global::Android.Views.Autofill.AutofillHints.PersonNameFamily;
                case AutofillContentType.PersonNameSuffix:
                    return global::Android.Views.Autofill.AutofillHints.PersonNameSuffix;
                case AutofillContentType.PostalAddress:
                case AutofillContentType.PostalAddressStreet:
                    return global::Android.Views.Autofill.AutofillHints.PostalAddressStreet;
                case AutofillContentType.PostalAddressAddressLine1:
                    return global::Android.Views.Autofill.AutofillHints.PostalAddressStreet;
                case AutofillContentType.PostalAddressAddressLine2:
                    return global::Android.Views.Autofill.AutofillHints.PostalAddressExtendedAddress;
                case AutofillContentType.PostalCode:
                    return global::Android.Views.Autofill.AutofillHints.PostalCode;
                case AutofillContentType.PostalLocality:
                    return global::Android.Views.Autofill.AutofillHints.PostalAddressLocality;
                case AutofillContentType.PostalAdministrativeArea:
                    return global::Android.Views.Autofill.AutofillHints.PostalAddressRegion;
                case AutofillContentType.PostalCountry:
                    return global::Android.Views.Autofill.AutofillHints.PostalAddressCountry;
                case AutofillContentType.SubLocalityName:
                    return global::Android.Views.Autofill.AutofillHints.PostalAddressSubLocality;
                case AutofillContentType.TelephoneNumber:
                    return global::Android.Views.Autofill.AutofillHints.Phone;
                case AutofillContentType.OneTimeCode:
                    return global::Android.Views.Autofill.AutofillHints.SmsOtp;
                case AutofillContentType.CreditCardNumber:
                    return global::Android.Views.Autofill.AutofillHints.CreditCardNumber;
                case AutofillContentType.NewPassword:
                    return global::Android.Views.Autofill.AutofillHints.NewPassword;
                case AutofillContentType.Username:
                    return global::Android.Views.Autofill.AutofillHints.UsernameOrEmailAddress;
                case AutofillContentType.ExpirationDateDay:
                    return global::Android.Views.Autofill.AutofillHints.CreditCardExpirationDay;
                case AutofillContentType.ExpirationDateMonth:
                    return global::Android.Views.Autofill.AutofillHints.CreditCardExpirationMonth;
                case AutofillContentType.ExpirationDateYear:
                    return global::Android.Views.Autofill.AutofillHints.CreditCardExpirationYear;
                case AutofillContentType.CreditCardSecurityCode:
                    return global::Android.Views.Autofill.AutofillHints.CreditCardSecurityCode;
                case AutofillContentType.CreditCardType:
                    return global::Android.Views.Autofill.AutofillHints.CreditCardExpirationType;
                case AutofillContentType.Name:
                    return global::Android.Views.Autofill.AutofillHints.Name;
                case AutofillContentType.ExpirationDate:
                    return global::Android.Views.Autofill.AutofillHints.CreditCardExpirationDate;
                case AutofillContentType.PhoneticFamilyName:
                    return global::Android.Views.Autofill.AutofillHints.PhoneticFamilyName;
                case AutofillContentType.PhoneticGivenName:
                    return global::Android.Views.Autofill.AutofillHints.PhoneticGivenName;
            }
            // Enum values without a matching case end here.
            return string.Empty;
#pragma warning restore CA1416
        } 
    }
}
