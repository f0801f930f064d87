/*
 * Login page that sends an entered PIN to its view model and restores the page after the view
 * model reports a message. Completing the PIN entry disables the page and runs the login command
 * with the text, and the view model's message callback re-enables the page, clears the entry and
 * refocuses it on the main thread. On each appearance, if consent was not given, a consent view
 * replaces the content until it returns.
 */
using System;
using System.Net.Http;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.ViewModels;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Views
{
    public partial class LoginView : ContentPage
    {
        public LoginViewModel ViewModel { get; set; }

        public LoginView()
        {
            InitializeComponent();

            ViewModel = new LoginViewModel();
            BindingContext = ViewModel;

            txtPin.Completed += TxtPin_Completed;

            ViewModel.OnShowMessage = () =>
            {
                Static.BeginInvokeOnMainThreadSafeAsync(async () =>
                {
                    await System.Threading.Tasks.Task.Delay(100);
                    // Re-enables the page that TxtPin_Completed disabled before starting the
                    // login.
                    IsEnabled = true;
                    txtPin.Unfocus();

                    txtPin.Text = "";
                    txtPin.Focus();
                });
            };

            ViewModel.LoadData();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            txtPin.Completed -= TxtPin_Completed;
        }

        ~LoginView()
        {
            if (rootGrid != null && ViewModel != null)
            {
                ViewModel.Dispose();
                ViewModel = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            Static.BeginInvokeOnMainThreadSafeAsync(async () =>
            {
                if (await MessageBox.Show(Translator.GetTranslation("ExitMessage"), Translator.GetTranslation("Exit"), Translator.GetTranslation("Yes"), Translator.GetTranslation("No")))
                {
                    Static.ApplicationManager.CloseApp();
                }
            });

            // Returning true blocks the default back navigation, so the app closes only when the
            // user answers yes in the dialog.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Removing before adding keeps a single subscription when the page appears several
            // times.
            txtPin.Completed -= TxtPin_Completed;
            txtPin.Completed += TxtPin_Completed;
            Static.ExecuteSafe(GdprUserConsent);
        }

        private void TxtPin_Completed(object sender, EventArgs e)
        {
            var entry = sender as Entry;
            if (entry is null)
                return;

            if (ViewModel != null && !string.IsNullOrEmpty(entry.Text))
            {
                entry.Unfocus();
                IsEnabled = false;
                ViewModel.LoginCommand.Execute(entry.Text);
            }
        }

        private void btnTest_Clicked(object sender, EventArgs e)
        {
            brimelio.myCheckMobile.Views.MessageBox.ShowError(new Exception("teste"));
        }

        private void GdprUserConsent()
        {
            if (!App.UserDidProvideConsent())
            {
                var view = new GdprUserConsentView();
                ((IDialogResult)view).OnReturn = (result) =>
                {
                    // Puts back the original layout held in rootGrid, which the consent view had
                    // replaced.
                    Content = rootGrid;
                    App.ConsentStatusChanged(result);
                };

                Content = view;
            }
        }
    }
}
