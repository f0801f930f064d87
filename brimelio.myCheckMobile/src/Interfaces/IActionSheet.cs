/*
 * Shows an action sheet over a page with a title, cancel label and buttons, returning a string
 * asynchronously.
 */
using Xamarin.Forms;
using System.Threading.Tasks;

namespace brimelio.myCheckMobile.Interfaces
{
    public interface IActionSheet
    {
        Task<string> UseActionSheet(Page p, string title, string cancel, params string[] buttons);
    }
}
