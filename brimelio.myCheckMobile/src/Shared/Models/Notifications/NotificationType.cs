/*
 * Lists notification kinds, each stored as a short value.
 */
namespace brimelio.myCheckMobile.Shared.Models.Notifications
{
    public enum NotificationType : short
    {
        /// <summary>
        /// Zero is the enum's default, so an unset value reads as None.
        /// </summary>
        None = 0,
        TableNewOrder = 1,
        BrimelioNotification = 2
    }
}
