/*
 * Describes a notification about a new order at a table. Description fills its placeholders from
 * TableNumber, Area, Section and Course. Data packs the type id, the area key, the table and the
 * bill index for the payload that NotificationContent builds. Selection and read state pass
 * through ModelBase.SetProperty.
 */
namespace brimelio.myCheckMobile.Shared.Models.Notifications
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// With OptIn, Newtonsoft.Json serializes only members marked JsonProperty, and no member
    /// declared here carries that attribute.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class NotificationItemTableNewOrder : NotificationItem, IsSelected
    {
        private bool isSelected;
        private bool isRead;

        public Guid AreaBaseKey { get; set; }
        public int BillIndex { get; set; }
        public string TableNumber { get; set; }
        public string Area{ get; set; }
        public string Section { get; set; }

        public string Course { get; set; }

       public bool IsSelected
        {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value, nameof(IsSelected)); }
        }

        public bool IsRead
        {
            get { return isRead; }
            set { SetProperty(ref isRead, value, nameof(IsRead)); }
        }

        public override short NotificationTypeID
        {
            get
            {
                return (short)NotificationType.TableNewOrder;
            }
        }
        public override string Description
        {
            // Each null value becomes an empty string, so a stored "Table @TableNumber" with
            // TableNumber "12" reads as "Table 12". The stored text must be non-null, or Replace
            // is called on null.
            get { return base.Description.Replace("@TableNumber", TableNumber ?? "").Replace("@Area", Area ?? "").Replace("@Section", Section ?? "").Replace("@Course", Course ?? ""); }
            set { base.Description = value; }
        }

        public override object Data
        {
            get
            {
                // Reading Data also writes back: a null TableNumber is left as an empty string
                // afterwards.
                TableNumber = TableNumber ?? string.Empty;
                var data = new
                {
                    NotificationTypeID = NotificationTypeID,
                    AreaBaseKey = AreaBaseKey,
                    TableNumber = TableNumber,
                    BillIndex = BillIndex
                };
                return data;
            }
        }
    }
}
