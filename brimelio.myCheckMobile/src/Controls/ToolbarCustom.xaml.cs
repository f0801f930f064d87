/*
 * A toolbar view with a back button, an OK button and a title label, whose taps run async
 * callbacks supplied by the caller. Each tap passes its callback through the private
 * BaseViewModel's ExecuteAsync. That view model is also the binding context, so the XAML can bind
 * to its state. OnReturnAsync and OnOkAsync must be set before the matching button is tapped.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Controls
{
    public partial class ToolbarCustom : ContentView
    {
        public Func<Task> OnReturnAsync { get; set; }

        public Func<Task> OnOkAsync { get; set; }

        public string Title
        {
            get
            {
                return lblTitle.Text;
            }
            set
            {
                lblTitle.Text = value;
            }
        }

        public string OkButtonText
        {
            get
            {
                return btnOk.Text;
            }
            set
            {
                if (btnOk.Text == value)
                    return;

                btnOk.Text = value;
            }
        }

        private BaseViewModel _viewModel = new BaseViewModel();

        /// <summary>
        /// Buttons are only hidden here; passing true leaves the visibility set in XAML unchanged.
        /// </summary>
        public ToolbarCustom(bool returnButtonVisible = true, bool okButtonVisible = true, string title = "")
        {
            InitializeComponent();

            if (!returnButtonVisible)
                btnBack.IsVisible = false;

            if (!okButtonVisible)
                btnOk.IsVisible = false;

            lblTitle.Text = title;
            BindingContext = _viewModel; 
        }

        /// <summary>
        /// Event handlers must return void, so the callback is awaited here instead of being
        /// returned as a Task.
        /// </summary>
        async void OnBack_Tapped(object sender, EventArgs e)
        {
            // The lambda ignores the argument it is given and starts OnReturnAsync each time the
            // button is tapped.
            await _viewModel.ExecuteAsync<object>(_ => OnReturnAsync(), null, true);
        }

        async void OnOk_Tapped(object sender, EventArgs e)
        {
            await _viewModel.ExecuteAsync<object>(_ => OnOkAsync(), null, true);
        }
    }
}
