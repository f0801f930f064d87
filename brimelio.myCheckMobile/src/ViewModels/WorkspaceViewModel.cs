/*
 * Turns the area schema's shapes into plan elements sized for the current view. UpdateScale fixes
 * one factor from the schema and view sizes. Each Get method then builds an element through Place,
 * which stores both the unscaled and the scaled position and size. The factor is read when an
 * element is built, so UpdateScale must run before the elements are created; elements built
 * earlier keep their old size. The Get methods only return elements, and filling ObjectList is
 * left to the caller.
 */
using brimelio.myCheckMobile.Controls.GraphicElements;
using brimelio.myCheckMobile.Interfaces;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    /// <summary>
    /// The tablet floor plan: builds the plan's elements from the area schema and scales the schema's
    /// coordinates and sizes to the view, keeping the unscaled values as the Original ones.
    /// </summary>
    public class WorkspaceViewModel
    {
        /// <summary>
        /// Starts at 1, so elements built before any UpdateScale keep the schema's own units.
        /// </summary>
        private double scale = 1;

        public IList<IGraphicElement> ObjectList { get; } = new List<IGraphicElement>();

        /// <summary>
        /// One scale for both axes, the smaller one, so the whole plan fits the view without distortion.
        /// </summary>
        public void UpdateScale(double schemaWidth, double viewWidth, double schemaHeight, double viewHeight)
        {
            // A zero or negative schema size would divide by zero or flip the plan. Such a call
            // leaves the previous scale in place.
            if (schemaWidth <= 0 || schemaHeight <= 0)
                return;
            // For example, a schema of 1000 by 500 in a view of 800 by 600 gives 0.8 and 1.2. The
            // result is 0.8, so the width fills the view and the height leaves room.
            scale = Math.Min(viewWidth / schemaWidth, viewHeight / schemaHeight);
        }

        /// <summary>
        /// Places the table first, then copies the reservation and display fields onto it
        /// unchanged; none of these values is scaled.
        /// </summary>
        public IGraphicElement GetTable(Guid publicKey, double x, double y, double width, double height, string text, int? capacity, double rotation, int shape,
            bool isExcludedFromReservation, bool hasReservation, DateTime? reservationHour, string reservationInfo)
        {
            var table = Place(new Table(), publicKey, x, y, width, height, rotation);
            table.Text = text;
            table.Capacity = capacity;
            table.Shape = shape;
            table.IsExcludedFromReservation = isExcludedFromReservation;
            table.HasReservation = hasReservation;
            table.ReservationHour = reservationHour;
            table.ReservationInfo = reservationInfo;
            return table;
        }

        public IGraphicElement GetDecor(Guid publicKey, double x, double y, double width, double height, double rotation, int shape)
        {
            var decor = Place(new Decor(), publicKey, x, y, width, height, rotation);
            decor.Shape = shape;
            return decor;
        }

        public IGraphicElement GetLabeledText(Guid publicKey, double x, double y, double width, double height, double rotation, string text)
        {
            var label = Place(new LabeledText(), publicKey, x, y, width, height, rotation);
            label.Text = text;
            return label;
        }

        public IGraphicElement GetWall(Guid publicKey, double x, double y, double width, double height, double rotation)
        {
            return Place(new Wall(), publicKey, x, y, width, height, rotation);
        }

        private T Place<T>(T element, Guid publicKey, double x, double y, double width, double height, double rotation) where T : IGraphicElement
        {
            element.PublicKey = publicKey;
            // The original location and size are kept so the element can be scaled again later or
            // mapped back to schema units.
            element.LocationOriginal = new Point(x, y);
            element.Location = new Point(x * scale, y * scale);
            element.WidthOriginal = width;
            element.HeightOriginal = height;
            element.ObjectWidth = width * scale;
            element.ObjectHeight = height * scale;
            // Rotation is an angle, so it is copied without scaling.
            element.Rotation = rotation;
            return element;
        }
    }
}
