using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class BillPaymentView : ContentView, IContentPage, IDisposable
  {
    public BillPaymentView(BaseView parent, ref Shared.Models.BillDto bill)
    {
      this.parent = parent;

      // Instantiate the view model.
      ViewModel = new BillPaymentViewModel(ref bill);

      // Initializes the components.
      InitializeComponent();

      // Sets the binding context for all the bindings.
      BindingContext = ViewModel;

      // Sets events of interest.
      ViewModel.OnCardSelected = () => ShowCardInfo();
      ViewModel.OnReturnAsync = (result) =>
      {
        if (result)
        {
          // A false result, or no parent handler, completes without notifying the parent.
          if (parent?.OnOkAsync != null)
            return parent.OnOkAsync();
        }

        return Task.CompletedTask;
      };
    }

    // Shows the card info layout.
    private void ShowCardInfo()
    {
      // Guards against the list firing OnCardSelected again while the popup is open, which would
      // stack a second popup over the same layoutCardInfo.
      if (showingCardInfo)
        return;
      else
        showingCardInfo = true;

      // Creates the popup view.
      ModalPopupPage popup = new ModalPopupPage();

      // Sets the binding context for all the bindings.
      layoutCardInfo.BindingContext = ViewModel;

      // Sets the content of the popup view.
      popup.SetContent(layoutCardInfo);

      // Sets the actions of the buttons.
      popup.OnOkAsync = async () =>
      {
        // The flag is cleared before awaiting OnGetCardInfo, so a failed lookup still lets the
        // next card tap reopen the popup.
        popup.Close();
        showingCardInfo = false;

        // The screen only closes when the card info is accepted; on false the popup is already
        // gone and the selection is kept.
        if (await ViewModel.OnGetCardInfo())
          await ViewModel.OnReturnAsync(true);
      };
      popup.OnCancelAsync = () =>
      {
        popup.Close();
        showingCardInfo = false;
        // Clearing the selection lets the same card be tapped again and reopen the popup.
        ViewModel.SelectedPayment = null;

        return Task.CompletedTask;
      };

      // Sets the action to be invoked just before the popup view appears.
      popup.OnAppearingAction = () => txtCardAuthNumber.Focus();

      // Shows the popup view.
      popup.Show();

      // Gives the popup view focus.
      popup.Focus();
    }

    // Payment method tapped in the list.
    private async void lvwItems_ItemTapped(object sender, ItemTappedEventArgs e)
    {
      ViewModel.SelectedPayment = e.Item as Shared.Models.PaymentMethodDto;

      // Executes the view model action.
      await ViewModel.ExecuteAsync(() => ViewModel.OnPaymentSelected(), false);
    }

    // Cancel button tapped.
    public Task OnReturnAsync()
    {
      // Yields null rather than a task when there is no parent, so awaiting it then throws.
      return parent?.OnReturnAsync();
    }

    // Ok button tapped.
    public async Task OnSaveAsync()
    {
      // Makes sure the card info layout is in fact visible.
      if (layoutCardInfo.IsVisible)
      {
        // Same check and return as the popup's Ok action.
        if (await ViewModel.OnGetCardInfo())
          await ViewModel.OnReturnAsync(true);
      }
    }

    // Cleans object.
    public virtual void Dispose()
    {
      // Cleans the view model.
      ViewModel?.Dispose();
      ViewModel = null;
    }

    // Shows whether the card info layout is visible.
    private bool showingCardInfo = false;

    // Parent view.
    private BaseView parent;

    // Gets the view model.
    public BillPaymentViewModel ViewModel { get; private set; }
    public BaseViewModel BaseViewModel => ViewModel as BaseViewModel;
  }
}
