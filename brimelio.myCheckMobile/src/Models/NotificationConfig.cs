/*
 * Compile-time constants holding the OneSignal app id and the Google project id.
 */
namespace brimelio.myCheckMobile.Models
{
    public static class NotificationConfig
    {
        public const string OneSignalAppId = "<ONESIGNAL_APP_ID>";
        public const string GoogleProjectId = "<GOOGLE_PROJECT_ID>";
    }
}
