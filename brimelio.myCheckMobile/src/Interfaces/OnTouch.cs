/*
 * Touch event delegate carrying the sender and TableEventArgs, used by IGraphicElement.Touch.
 */
using brimelio.myCheckMobile.Controls.GraphicElements;

namespace brimelio.myCheckMobile.Interfaces
{
    public delegate void OnTouch(object sender, TableEventArgs args);
}
