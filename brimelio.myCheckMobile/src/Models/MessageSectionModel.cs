/*
 * Holds two arrays of key-value items, one for sections and one for messages.
 */
using brimelio.myCheckMobile.Shared.Models;

namespace brimelio.myCheckMobile.Models
{
    public class MessageSectionModel
    {
		public KeyValueItem[] Sections { get; set; }
		public KeyValueItem[] Messages { get; set; }
	}
}
