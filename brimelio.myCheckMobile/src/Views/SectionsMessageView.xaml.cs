/*
 * A modal view for sending messages about one bill key. It builds its own view model, and on save
 * it passes the custom text to that model. Leaving, by return or by a successful save, first
 * clears the selections in the shared static section and message lists and the text box. It then
 * runs the parent's matching callback, if one is set, and pops the modal.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SectionsMessageView : ContentView, Interfaces.IContentPage, IDisposable
    {
        public SectionsMessageViewModel ViewModel { get; private set; }
        public BaseViewModel BaseViewModel => ViewModel;

        private BaseView parent;

        public SectionsMessageView(BaseView parent, Guid billKey)
        {
            this.parent = parent; 

            InitializeComponent();

            this.ViewModel = new SectionsMessageViewModel(billKey);
            this.BindingContext = ViewModel;
        }

        /// <summary>
        /// Static, so all instances share it; it is non-zero while a send is in progress, and a
        /// second save returns at once.
        /// </summary>
        private static int isSaving;
        public async Task OnReturnAsync()
        {
            ClearContent();

            if (parent.OnReturnAsync != null)
            {
                await parent.OnReturnAsync();
            }
            // The pop is animated unless compatibility mode is on.
            await App.Navigation.PopModalAsync(!Settings.IsCompatibilityModeSettings);
        }
        public async Task OnSaveAsync()
        {
            if (isSaving == 1)
            {
                return;
            }

            try
            {
                Interlocked.Increment(ref isSaving);

                // Only a true result closes the view; on false, the text and selections stay for
                // another attempt.
                if (await ViewModel.SendMessages(txtCustomMessage.Text))
                {
                    ClearContent();

                    if (parent.OnOkAsync != null)
                    {
                        await parent.OnOkAsync();
                    }
                    await App.Navigation.PopModalAsync(!Settings.IsCompatibilityModeSettings);
                }
            }
            finally
            {
                // Runs even if sending throws, so later saves are not blocked.
                Interlocked.Decrement(ref isSaving);
            }
        }

        public virtual void Dispose()
        {
            ViewModel?.Dispose();
            // After this, both ViewModel and BaseViewModel return null.
            ViewModel = null;
        }

        private void ClearContent()
        {
            // These lists are static, so selections would otherwise carry over into the next
            // instance of this view.
            foreach (var item in Static.SectionList.Where(x => x.IsSelected))
            {
                item.IsSelected = false;
            }

            foreach (var item in Static.SectionMessageList.Where(x => x.IsSelected))
            {
                item.IsSelected = false;
            }

            txtCustomMessage.Text = null;
        }
    }
}
