using System;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;

namespace brimelio.myCheckMobile.Views
{
    /// <summary>
    /// Where a typed code comes from.
    /// </summary>
    public static class Sender
    {
        public const int TYPE_ALPHABET = 1;
    }

    /// <summary>
    /// Hands on a code typed on the letter buttons: it is shown to the waiter, then the active orders open.
    /// </summary>
    public static class ScanCode
    {
        public static async Task SendSecure(Func<string, string, string, Task> displayAlert, Func<Task> goActiveOrders, string code, int sender)
        {
            if (string.IsNullOrEmpty(code))
                return;
            await displayAlert(Translator.GetTranslation("Message"), code, Translator.GetTranslation("OK"));
            await goActiveOrders();
        }
    }
}
