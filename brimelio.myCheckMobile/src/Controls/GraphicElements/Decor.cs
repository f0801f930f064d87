/*
 * A decorative element for an area schema: a view holding one image that stretches to fill it,
 * with the picture chosen by the Shape number. It provides the IGraphicElement properties, and
 * most of them are plain stored values. The size properties read the laid-out size but write only
 * the requested size. The object type is fixed. Dispose releases Touch subscribers through a
 * shared helper.
 */
using System;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Shared.Helpers;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls.GraphicElements
{
    public class Decor : ContentView, IGraphicElement, IDisposable
    {
        #region Events

        /// <summary>
        /// The empty delegate lets the event be raised with no subscribers and no null check.
        /// </summary>
        public new event OnTouch Touch = delegate { };

        #endregion

        #region Variables


        Grid grid;

        Image image;


        #endregion

        public Decor()
        {
            // The image is the grid's only child and is set to fill, so its picture is stretched
            // to whatever size the view is given.
            grid = new Grid();
            image = new Image() { Aspect = Aspect.Fill, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
            grid.Children.Add(image);
            base.Content = grid;
        }

        #region CleanUp

        /// <summary>
        /// Only the Touch subscribers are released; the grid and image stay as they are.
        /// </summary>
        public new void Dispose() => Helpers.EventDisposer.DisposeEventHandler(ref Touch);

        #endregion

        #region Properties


        public Guid PublicKey { get; set; }

        public Point Location { get; set; }

        public Point LocationOriginal { get; set; }

        public Enums.AreaSchemaObjectType ObjectType
        {
            get
            {
                // Always Ornament, and the setter discards any assigned value.
                return Enums.AreaSchemaObjectType.Ornament;
            }
            set
            {
            }
        }

        public double ObjectWidth
        {
            get
            {
                // Returns the rendered width, which is -1 until layout has run, while the setter
                // only requests a width, so a value just set is not read back at once.
                return Width;
            }
            set
            {
                WidthRequest = value;
            }
        }

        public double ObjectHeight
        {
            get
            {
                // Same split as ObjectWidth: reads the laid-out height and writes a height
                // request.
                return Height;
            }
            set
            {
                HeightRequest = value;
            }
        }

        public double WidthOriginal { get; set; }

        public double HeightOriginal { get; set; }

        public string Text { get; set; }

        public int? Capacity { get; set; }

        /// <summary>
        /// Starting at -1 means that assigning -1 first loads no image, while any other first value
        /// loads one.
        /// </summary>
        private int shape = -1;

        public int Shape
        {
            get
            {
                return shape;
            }
            set
            {
                // An unchanged value returns early, so the same image file is not reloaded.
                if (shape == value)
                    return;

                shape = value;
                // Example: Shape 3 loads the file decor3.png.
                var source = $"decor{shape}.png";
                image.Source = ImageSource.FromFile(source);
            }
        }

        double IGraphicElement.Rotation
        {
            get
            {
                return Rotation;
            }
            set
            {
                Rotation = value;
            }
        }

        public bool IsExcludedFromReservation { get; set; }

        public DateTime? ReservationHour { get; set; }

        public string ReservationHourString { get; set; }

        public string ReservationInfo { get; set; }

        public Color ReservationHourColor { get; set; }

        public Color? ObjectBackgroundColor { get; set; }

        public Color? ObjectForeColor { get; set; }


        #endregion
    }
}
