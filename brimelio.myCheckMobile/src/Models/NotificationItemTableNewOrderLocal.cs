/*
 * Adds display text to a table new-order notification; the caption joins the formatted date, the
 * translated "Table" label and the table number, or "unknown" when it is null.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Shared.Models.Notifications;

namespace brimelio.myCheckMobile.Models
{
    public class NotificationItemTableNewOrderLocal : NotificationItemTableNewOrder
    {
		public string FormattedDateTime => Date.FormattedDateTime();

		public string TitleCaption => $"{Date.FormattedDateTime()} {Translator.GetTranslation("Table")} {TableNumber ?? "unknown"}";
	}
}
