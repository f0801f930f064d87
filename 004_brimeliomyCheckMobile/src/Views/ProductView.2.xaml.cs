using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

using brimelio.myCheckMobile.ViewModels;
using brimelio.myCheckMobile.Helpers;
using Com.OneSignal;
using System.Linq.Expressions;
using brimelio.myCheckMobile.Controls.FloatingAction;

namespace brimelio.myCheckMobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProductView : ContentView, IDisposable
	{
		/// <summary>
		/// Runs on every size change of the product list. Last() throws when no items are visible.
		/// </summary>
		public void DXCollectionView_SizeChanged(object sender, EventArgs e)
		{
			VisibleItemsCollection.SelectedItems.Add(VisibleItemsCollection.VisibleItems.Last().Item);
			Device.BeginInvokeOnMainThread(() =>
			{
			// Runs on a later main-thread pass and takes Last() again, so it removes whichever
			// item is last at that moment.
			VisibleItemsCollection.SelectedItems.Remove(VisibleItemsCollection.VisibleItems.Last().Item);
		});
		}
	}
}
