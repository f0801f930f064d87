/*
 * Content view whose OK and Cancel click handlers report true or false through the OnReturn
 * callback, and do nothing while no callback is set.
 */
using System;
using brimelio.myCheckMobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GdprUserConsentView : ContentView, IDialogResult
    {
        public GdprUserConsentView()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Must be assigned before a click to receive a result; each click invokes it again.
        /// </summary>
        public System.Action<bool> OnReturn { get; set; }
        
        private void btnOK_Clicked(object sender, EventArgs e)
        {
            OnReturn?.Invoke(true);
        }

        private void btnCancel_Clicked(object sender, EventArgs e)
        {
            OnReturn?.Invoke(false);
        }
    }
}
