/*
 * A Xamarin.Forms view for entering a product quantity on an order, wrapping its view model and
 * passing return and void results up to the parent view.
 */
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OrderProductQuantityView : ContentView,
		Interfaces.IContentPage, IDisposable
	{
		public OrderProductQuantityViewModel ViewModel { get; set; }
		public ViewModels.BaseViewModel BaseViewModel
		{
			get
			{
				return ViewModel;
			}
		}
		BaseView parent;
		public OrderProductQuantityView(Shared.Models.ProductDto product, string title, decimal quantity, bool isNewOrder, BaseView parent, Models.TableVisualModel table)
		{
			InitializeComponent();
			ViewModel = new OrderProductQuantityViewModel(product, title, quantity, isNewOrder, table);

			this.parent = parent;

			btnVoid.IsVisible = !isNewOrder;

			// The action clears itself before focusing, so the quantity box gets focus only on the
			// parent's first appearance.
			this.parent.OnAppearingAction =
			() =>
			{
				this.parent.OnAppearingAction = null;

				txtQuantity.Focus();
			};

			ViewModel.OnVoidReasonAsync =
			async result =>
			{
				// A null void result does nothing; otherwise the parent's OK handler runs, if one
				// is set.
				if (result != null &&
					this.parent.OnOkAsync != null)
				{
					await this.parent.OnOkAsync.Invoke();
				}
			};

		}

		public virtual void Dispose()
		{
			BindingContext = null;
			// After disposal, BaseViewModel returns null.
			ViewModel?.Dispose();
			ViewModel = null;
		}
		public Task OnReturnAsync()
		{
			// Falls back to a completed task when there is no parent handler.
			if (parent?.OnReturnAsync != null)
			{
				return parent.OnReturnAsync();
			}
			return Task.CompletedTask;
		}

		public Task OnSaveAsync()
		{
			return Task.CompletedTask;
		}

	}

}
