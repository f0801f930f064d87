/*
 * Wall element of an area schema, shown as a dark red BoxView filling the view. It implements
 * IGraphicElement: ObjectType always reports Wall, rotation and size map onto the ContentView, and
 * most other properties only store values. Dispose hands the Touch event to EventDisposer.
 */
using System;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using Xamarin.Forms;
namespace brimelio.myCheckMobile.Controls.GraphicElements
{
	public class Wall : ContentView, IGraphicElement, IDisposable
	{
		BoxView boxView;
		public Wall()
		{
			boxView = new BoxView { BackgroundColor = Color.FromHex("#8a0d00") };
			Content = boxView;
		}

		#region IGraphicElement

		public Guid PublicKey { get; set; }

		public Point Location { get; set; }

		public Point LocationOriginal { get; set; }

		/// <summary>
		/// Assignments are discarded, so the type cannot be changed.
		/// </summary>
		public AreaSchemaObjectType ObjectType
		{
			get => AreaSchemaObjectType.Wall;
			set { }
		}

		double IGraphicElement.Rotation
		{
			get => base.Rotation;
			set { base.Rotation = value; }
		}

		/// <summary>
		/// Reads give the laid-out Width, while writes set WidthRequest, so a read straight after a
		/// write can still return the old size.
		/// </summary>
		public double ObjectWidth
		{
			get => base.Width;
			set { base.WidthRequest = value; }
		}

		public double ObjectHeight
		{
			get => base.Height;
			set { base.HeightRequest = value; }
		}

		public double WidthOriginal { get; set; }
		public double HeightOriginal { get; set; }

		public string Text { get; set; }
		public int? Capacity { get; set; }
		public int Shape { get; set; }

		public bool IsExcludedFromReservation { get; set; }

		public DateTime? ReservationHour { get; set; }

		public string ReservationHourString { get; set; }

		public string ReservationInfo { get; set; }

		public Color ReservationHourColor { get; set; }

		#endregion

		/// <summary>
		/// Starting with an empty handler means the event is never null.
		/// </summary>
		public event OnTouch Touch = ((_, __) => { });

		#region IPopupGraphicElement

		public Color? ObjectBackgroundColor
		{
			get => boxView.BackgroundColor;
			// Assigning null restores the default wall color.
			set => boxView.BackgroundColor = value ?? Color.FromHex("#8a0d00");
		}

		public Color? ObjectForeColor { get; set; }

		#endregion

		/// <summary>
		/// Touch is passed by reference, so EventDisposer can replace the field itself.
		/// </summary>
		public void Dispose() => EventDisposer.DisposeEventHandler(ref Touch);
	}
}
