/*
 * Shows alerts and action sheets on the application's main page and turns the pressed button's
 * text back into a DialogResult, using translated captions for the standard buttons. Some methods
 * return the dialog's task so callers can await the answer. The void Show overloads pass the alert
 * to Static.BeginInvokeOnMainThreadSafeAsync and return without waiting. Error display leads into
 * SendError, which prefixes the message with version and device details and hands it to
 * DataService.ErrorReport. Failures along that path are logged as analytics events through
 * SendErrorToMobileCenter instead.
 */
using System;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Services;
using Microsoft.AppCenter.Analytics;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Views
{
    public static class MessageBox
    {
        // We use this to get the translation from key
        static readonly string ok = Translator.GetTranslation("OK");

        public static Task ShowOnCurrentTask(string message)
        {
            // Unlike the Show overloads, this calls DisplayAlert directly without going through
            // the main-thread helper, and the returned task completes when the alert is dismissed.
            return Application.Current.MainPage.DisplayAlert("", message, ok);
        }

        public static void Show(string message)
        {
            // The alert's task is not returned, so callers cannot tell when the user closes it.
            Static.BeginInvokeOnMainThreadSafeAsync(() => Application.Current.MainPage.DisplayAlert("", message, ok));
        }

        public static void Show(string message, string title, string cancel)
        {
            Static.BeginInvokeOnMainThreadSafeAsync(() => Application.Current.MainPage.DisplayAlert(title, message, cancel));
        }

        public static void Show(string message, string title)
        {
            Static.BeginInvokeOnMainThreadSafeAsync(() => Application.Current.MainPage.DisplayAlert(title, message, ok));
        }

        public static Task<bool> Show(string message, string title, string accept, string cancel)
        {
            // Resolves to true when the accept button is pressed and false for cancel.
            return Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }

        public static async Task<string> ShowActionAsync(string title, string cancel, params string[] buttons)
        {
          return  await Application.Current.MainPage.DisplayActionSheet(title, cancel, null, buttons);
        }


        public static async Task ShowActionWithCallback(string title, Func<string, Task> callbackOnResult, string cancel, params string[] buttons)
        {
            string result;
            // On iOS tablets the cancel text is also passed as the destruction button, so a press
            // on either returns the same string and the callback cannot tell them apart.
            if (Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet)
            {
                result = await Application.Current.MainPage.DisplayActionSheet(title, cancel, cancel, buttons);
            }
            else
            {
                result = await Application.Current.MainPage.DisplayActionSheet(title, cancel, null, buttons);
            }

            if (callbackOnResult != null)
            {
                // The callback receives whatever text DisplayActionSheet returned for the pressed
                // button.
                await callbackOnResult(result);
            }
        }


        public static Task<string> ShowAction(string title, string cancel, params string[] buttons)
        {
            return Application.Current.MainPage.DisplayActionSheet(title, cancel, null, buttons);
        }

        public static async Task<string> ShowCustomActionAsync(string title, string cancel, params string[] buttons)
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                // Android uses the sheet from the platform implementation registered for
                // IActionSheet, so one must be registered with DependencyService.
                var result = await DependencyService.Get<IActionSheet>().UseActionSheet(Application.Current.MainPage, title, cancel, buttons);
                return result;
            }
            else
            {
                var result = await Application.Current.MainPage.DisplayActionSheet(title, cancel, cancel, buttons);
                return result;
            }
        }

        public static async Task<DialogResult> ShowActionYesNoCancel(string title)
        {
            string yesButton = Translator.GetTranslation("Yes");
            string cancelButton = Translator.GetTranslation("Cancel");
            string noButton = Translator.GetTranslation("No");
            string result;
            if (Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet)
            {
                // On iOS tablets Cancel is also added as an ordinary button; either way any result
                // other than the Yes or No caption maps to Cancel below.
                result = await Application.Current.MainPage.DisplayActionSheet(title, cancelButton, null, yesButton, noButton, cancelButton);
            }
            else
            {
                result = await Application.Current.MainPage.DisplayActionSheet(title, cancelButton, null, yesButton, noButton);
            }

            // The captions are matched as strings. For example, tapping the translated No caption
            // gives DialogResult.No, while a null result falls through to Cancel.
            if (result == noButton)
            {
                return DialogResult.No;
            }
            else if (result == yesButton)
            {
                return DialogResult.Yes;
            }
            else
            {
                return DialogResult.Cancel;
            }
        }

        public static async Task<DialogResult> ShowActionRetryCancelAsync(string title)
        {
            string retryButton = Translator.GetTranslation("Retry");
            string cancelButton = Translator.GetTranslation("Cancel");
            // Retry is the only ordinary button, so any other result, including the cancel
            // caption, gives DialogResult.Cancel.
            string result = await Application.Current.MainPage.DisplayActionSheet(title, cancelButton, null, retryButton);
            if (result == retryButton)
                return DialogResult.Retry;
            else
                return DialogResult.Cancel;
        }

        public static async void ShowErrorMessage(string message, bool sendMailError = true)
        {
            // The alert is queued without being awaited, so SendError starts at once and does not
            // wait for the user to close the alert.
            Static.BeginInvokeOnMainThreadSafeAsync(async () =>
            {
                string title = Translator.GetTranslation("Error");
                await Application.Current.MainPage.DisplayAlert(title, message, ok);
            });

            if (sendMailError)
                await SendError(message);
        }

        public static async void ShowError(Exception exception)
        {
            if (exception == null)
                return;

            // The user sees only a fixed text; the exception details go only into the report. The
            // main-thread call is awaited before the report is sent.
            await Static.BeginInvokeOnMainThreadAsync(() => Application.Current.MainPage.DisplayAlert(Translator.GetTranslation("Error"), "internal errors", ok));
            await SendError(exception.ToString());
        }

        public static async Task<DialogResult> ShowNoCommunicationBox(bool withRetry)
        {
            var result = DialogResult.Cancel;
            string message = Translator.GetTranslation("NoCommunicationMessage");
            string settingsButton = Translator.GetTranslation("Settings");
            // Without retry this slot is null, and the null check below keeps Retry from ever
            // matching.
            string retryButton = withRetry ? Translator.GetTranslation("Retry") : null;
            string cancelButton = Translator.GetTranslation("Cancel");

            // No cancel button is passed, so Cancel is an ordinary button. Like any unmatched
            // result, it leaves the default DialogResult.Cancel.
            string buttonPressed = await Application.Current.MainPage.DisplayActionSheet(message, null, null, settingsButton, retryButton, cancelButton);

            if (buttonPressed == settingsButton)
            {
                result = DialogResult.Settings;
            }
            else if (retryButton != null && buttonPressed == retryButton)
            {
                result = DialogResult.Retry;
            }

            return result;
        }

        public static async Task<bool> SendError(string errorMessage)
        {
            // Becomes false only when DataService.ErrorReport throws; a failure while building the
            // message still counts as success.
            var isOk = true;
            string finalMessage = null;

            try
            {
                // If reading the device info on the next line throws, finalMessage keeps this
                // shorter version-only text.
                finalMessage = string.Format("Version:{0}\r\n{1}", Static.ApplicationVersion, errorMessage);
                finalMessage = string.Format("Version:{0}\r\nDevice info:{1}\r\n{2}", Static.ApplicationVersion, Passport.Workstation.Instance.DeviceInfoString, errorMessage);


            }
            catch (Exception ex)
            {
                SendErrorToMobileCenter(ex.FullMessageDetailed(), "SendError");
            }

            try
            {
                // Falls back to the bare message when even the version line could not be built.
                await DataService.ErrorReport(finalMessage ?? errorMessage);
            }
            catch (Exception ex)
            {
                isOk = false;
                SendErrorToMobileCenter(ex.FullMessageDetailed(), "SendError");
            }

            return isOk;
        }

        public static void SendErrorToMobileCenter(string errorMessage, string memberName)
        {
            try
            {
                // The error text is the dictionary key, and the name passed in as memberName is
                // its value.
                var analyticsEvents = new System.Collections.Generic.Dictionary<string, string> {
                    { errorMessage, memberName }
                };
                Analytics.TrackEvent("Handled error", analyticsEvents);
            }
            catch
            {
                // we don't want a new error here
            }

        }
    }
}
