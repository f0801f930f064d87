/*
 * A value-type pair of background and foreground colors used to color table tiles. Assigning it
 * copies both colors, so changing a copy does not affect the original.
 */
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Models
{
    public struct VisualColorModel
    {
        public VisualColorModel(Color backgroundColor, Color foreColor)
        {
            this.BackgroundColor = backgroundColor;
            this.ForeColor = foreColor;
        }

        public Color BackgroundColor { get; set; }
        public Color ForeColor { get; set; }
    }
}
