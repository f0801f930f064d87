using System.Threading.Tasks;
using Android.App;
using brimelio.myCheckMobile.Droid.Services;
using brimelio.myCheckMobile.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(ActionSheetService))]

namespace brimelio.myCheckMobile.Droid.Services
{
    public class ActionSheetService : IActionSheet
    {
        /// <summary>
        /// Shows the buttons as a list in an Android dialog with the cancel text as its button, and resolves to the
        /// text of the one tapped. The dialog can't be dismissed without a choice.
        /// </summary>
        public Task<string> UseActionSheet(Page p, string title, string cancel, params string[] buttons)
        {
            var result = new TaskCompletionSource<string>();
            new AlertDialog.Builder(Forms.Context)
                .SetTitle(title)
                .SetItems(buttons, (sender, args) => result.TrySetResult(buttons[args.Which]))
                .SetNegativeButton(cancel, (sender, args) => result.TrySetResult(cancel))
                .SetCancelable(false)
                .Show();
            return result.Task;
        }
    }
}
