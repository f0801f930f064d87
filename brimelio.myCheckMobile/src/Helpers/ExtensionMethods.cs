using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

// In the app's root namespace, so every part of the app (and the Android head) sees these
// extensions without a using.
namespace brimelio.myCheckMobile
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Pops the top modal page; does nothing when there is none.
        /// </summary>
        public static async Task PopModalAsyncSafe(this INavigation navigation, bool animated = true)
        {
            if (navigation.ModalStack.Count > 0)
                await navigation.PopModalAsync(animated);
        }

        /// <summary>
        /// Pops the top modal page only when it is of pageType (or derives from it).
        /// </summary>
        public static async Task PopModalAsyncExtension(this INavigation navigation, Type pageType, bool animated = true)
        {
            var top = navigation.ModalStack.LastOrDefault();
            if (top != null && pageType.IsInstanceOfType(top))
                await navigation.PopModalAsync(animated);
        }

        /// <summary>
        /// The messages of the exception and of its inner exceptions, one a line.
        /// </summary>
        public static string FullMessage(this Exception exception)
        {
            var text = new StringBuilder();
            for (var ex = exception; ex != null; ex = ex.InnerException)
                text.AppendLine(ex.Message);
            return text.ToString();
        }

        /// <summary>
        /// Type, message and stack trace of the exception and of each inner exception.
        /// </summary>
        public static string FullMessageDetailed(this Exception exception)
        {
            var text = new StringBuilder();
            for (var ex = exception; ex != null; ex = ex.InnerException)
            {
                text.AppendLine($"{ex.GetType().FullName}: {ex.Message}");
                text.AppendLine(ex.StackTrace);
            }
            return text.ToString();
        }

        /// <summary>
        /// "#RRGGBB".
        /// </summary>
        public static string ToHexString(this Color color)
        {
            return $"#{(int)(color.R * 255):X2}{(int)(color.G * 255):X2}{(int)(color.B * 255):X2}";
        }
    }
}
