/*
 * Event data holding a Guid key, fixed by the constructor, and an optionally attached graphic
 * element.
 */
using System;
using brimelio.myCheckMobile.Interfaces;
namespace brimelio.myCheckMobile.Controls.GraphicElements
{
	public class TableEventArgs : EventArgs
	{
		public Guid PublicKey { get; set; }

		public IGraphicElement? GraphicElement { get; set; }

		public TableEventArgs(Guid publicKey)
		{
			PublicKey = publicKey;
		}
	}
}
