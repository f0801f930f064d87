/*
 * Builds the payload for one push notification. NotificationContent puts the title, the
 * description, the device keys and the virtual Data into an anonymous object for a given
 * application id. Subclasses override Description, Data and NotificationTypeID. In this base
 * class, Data returns an empty string and NotificationTypeID throws.
 */
namespace brimelio.myCheckMobile.Shared.Models.Notifications
{
    using System;

    public class NotificationItem : ModelBase
    {
        public string ID { get; set; }
        public string Title { get; set; }
        public virtual string Description { get; set; }
        public virtual object Data
        {
            get
            {
                return "";
            }
        }
        public virtual short NotificationTypeID
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public string DeviceNotificationKey { get; set; }
        public string[] DeviceNotificationKeys { get; set; }

        public DateTime Date { get; set; }

        public object NotificationContent(string applicationId)
        {
            // include_player_ids falls back to a one-element array around DeviceNotificationKey
            // only when DeviceNotificationKeys is null, so that element may itself be null; ttl is
            // 30 * 60 = 1800.
            return new
            {
                app_id = applicationId,
                headings = new { en = Title },
                contents = new { en = Description },
                include_player_ids = DeviceNotificationKeys ?? new string[] { DeviceNotificationKey },
                large_icon = "icon",
                data = Data,
                ttl = 30 * 60,
                android_group = Guid.Parse("46fe9819-eb75-4c26-af8a-c746668d6568")
            };
        }
    }
}
