using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// An entry that selects its whole text when it gets the focus, so a typed number replaces the shown one.
    /// </summary>
    public class CustomEntry : Entry
    {
        public CustomEntry()
        {
            Focused += (s, e) =>
            {
                CursorPosition = 0;
                SelectionLength = Text?.Length ?? 0;
            };
        }
    }
}
