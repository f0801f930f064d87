/*
 * Contract for an element drawn on an area schema: a public key, object type, original and current
 * location and size, rotation, text, capacity, shape and optional colors. It also carries a Touch
 * event of type OnTouch and reservation details, among them a read-only hour string.
 */
using System;
using brimelio.myCheckMobile.Controls.GraphicElements;
using brimelio.myCheckMobile.Shared.Helpers;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Interfaces
{
    public interface IGraphicElement
    {
        Guid PublicKey { get; set; }
        Point LocationOriginal { get; set; }
        Point Location { get; set; }
        Enums.AreaSchemaObjectType ObjectType { get; set; }
        double ObjectWidth { get; set; }
        double ObjectHeight { get; set; }
        double WidthOriginal { get; set; }
        double HeightOriginal { get; set; }
        double Rotation { get; set; }
        string Text { get; set; }
        int? Capacity { get; set; }
        int Shape { get; set; }
        Color? ObjectBackgroundColor { get; set; }
        Color? ObjectForeColor { get; set; }

        event OnTouch Touch;

        bool IsExcludedFromReservation { get; set; }
        DateTime? ReservationHour { get; set; }
        string ReservationHourString { get; }
        string ReservationInfo { get; set; }
        Color ReservationHourColor { get; set; }
    }
}
