/*
 * A Label subclass that adds no behavior; its constructor only calls the base.
 */
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    public class AutoFitLabel : Label
    {
        public AutoFitLabel() : base()
        {
           
        }

    }
}
