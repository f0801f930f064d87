using brimelio.myCheckMobile.ViewModels;
using brimelio.myCheckMobile.Shared.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductView : ContentView, System.IDisposable
    {
        /// <summary>
        /// Handler for the letter buttons; async void because event handlers must return void, so
        /// an exception thrown after the await is not returned to any caller.
        /// </summary>
        private async void CharacterSelectionItemTappedAsync(object sender, System.EventArgs e)
        {
            var s = (sender as Button)?.Text;
            if (string.IsNullOrEmpty(s))
                return;

            (int index, ProductDto p) = viewModel.FirstProductHavingCharacterIndex(s);

            // A negative index means no product matches the letter, so nothing scrolls or
            // highlights.
            if (index >= 0)
            {
                VisibleItemsCollection.ScrollTo(index);

                // Scrolls first, then highlights the product at that index.
                await viewModel.HighlightProduct(p);

            }
        }
    }
}
