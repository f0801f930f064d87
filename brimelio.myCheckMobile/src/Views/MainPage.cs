using Xamarin.Forms;

namespace brimelio.myCheckMobile.Views
{
    /// <summary>
    /// The flyout's detail: a navigation stack whose root is the given page.
    /// </summary>
    public class MainPage : NavigationPage
    {
        public MainPage(Page root) : base(root)
        {
        }
    }
}
