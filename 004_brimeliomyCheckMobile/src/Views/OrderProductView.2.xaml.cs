using brimelio.myCheckMobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using brimelio.myCheckMobile.Converters;
using Xamarin.Forms.Internals;
using brimelio.myCheckMobile.Helpers;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OrderProductView : ContentView
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OrderProductView"/> class.
		/// </summary>
		public OrderProductView()
		{
			// Builds the XAML-declared layout and named elements; they stay null until this call,
			// so any code touching btnMenu or grdProduct must follow it.
			this.InitializeComponent();
        }
	}
}
