using System;
using System.Collections.Specialized;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;

namespace brimelio.myCheckMobile.Views
{
    public partial class OrderProductView : ContentView
    {
        private bool isSelectedAll = false;
        private OrderViewModel viewModel;
        private bool showingMenu;

        public OrderProductView (OrderViewModel viewModel)
		{
			InitializeComponent();
            this.viewModel = viewModel;
            BindingContext = this.viewModel;

            btnAll.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = viewModel.XAsyncCommand(SelectAll)
            });

            btnMenu.Command = viewModel.XAsyncCommand(DisplayMenu);

            lblPax.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = viewModel.XAsyncCommand(() => viewModel.ShowPax(null))
            });

            lblPaxLabel.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = viewModel.XAsyncCommand(() => viewModel.ShowPax(null))
            });
        }

        private void OrderProductListVisual_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Unhooks the collection handler and disposes the view model when this view is finalized,
        /// and nulls it so this runs once.
        /// </summary>
        ~OrderProductView()
        {
            if (viewModel != null)
            {
                if (viewModel.OrderProductListVisual != null)
                {
                    viewModel.OrderProductListVisual.CollectionChanged -= OrderProductListVisual_CollectionChanged;
                }

                viewModel.Dispose();
                viewModel = null;
            }
        }

        void SelectAll()
        {
            // Each tap flips the mode, so taps alternate between selecting and clearing. The flag
            // is kept by the view, not read back from the items.
            isSelectedAll = !isSelectedAll;

            foreach (OrderItemDto orderProduct in viewModel.OrderProductListVisual)
            {
                // Locked items keep their current selection in both directions.
                if (!orderProduct.IsLocked)
                {
                    orderProduct.IsSelected = isSelectedAll;
                }
            }
        }

        private void DisplayMenu()
        {
            // Returns early while a menu is already open, so repeated taps cannot stack a second
            // action sheet. It also does nothing once the bill is locked.
            if (showingMenu || viewModel.BillIsLocked)
                return;

            Static.BeginInvokeOnMainThreadSafeAsync(async () =>
            {
                // The flag is set inside the main-thread callback, so it covers the whole time the
                // sheet is awaited. It is cleared only after a handler has been chosen.
                showingMenu = true;
                // The choice comes back as the shown text, so each branch below compares against
                // the same translated string. Renaming a translation key here without renaming it
                // below leaves that option doing nothing.
                var response = await MessageBox.ShowActionAsync("", Translator.GetTranslation("Cancel"), new string[] { Translator.GetTranslation("ChangeCourse"), Translator.GetTranslation("Preparation"), 
                    Translator.GetTranslation("SectionsMessage"), Translator.GetTranslation("Void"), Translator.GetTranslation("ToppingsLabel"),
                    viewModel.HasHeldOrders ? Translator.GetTranslation("SendHoldedLabel") : Translator.GetTranslation("HoldLabel"),
                    Translator.GetTranslation("AccountUidMenu") });
                    
                if (response == Translator.GetTranslation("Void"))
                {
                    viewModel.VoidCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("Preparation"))
                {
                    viewModel.ShowOrderProductPreparation();
                }
                else if (response == Translator.GetTranslation("ChangeCourse"))
                {
                    viewModel.ChangeCourseCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("ToppingsLabel"))
                {
                    viewModel.ChangeToppingsCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("PaymentLabel"))
                {
                    viewModel.PaymentCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("HoldLabel"))
                {
                    viewModel.HoldOrdersCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("SendHoldedLabel"))
                {
                    viewModel.SendHeldOrdersCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("AccountUidMenu"))
                {
                    viewModel.ShowAccountUidCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("SectionsMessage"))
                {
                    viewModel.ShowSectionsMessageCommand.Execute(null);
                }
                // Cancel, or any text that matches no branch, falls through to here and only
                // clears the flag.
                showingMenu = false;
            });
        }
    }
}
