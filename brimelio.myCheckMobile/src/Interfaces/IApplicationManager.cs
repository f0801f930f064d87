/*
 * Platform hook with a single member, CloseApp, for closing the application.
 */
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Interfaces
{
    public interface IApplicationManager
    {
        void CloseApp();
    }
}
