/*
 * Hosts the app's flyout shell. It wraps a supplied detail page and copies its own title into the
 * flyout menu. It also checks device settings and login on appearing and on back presses, and
 * swaps the visible content through the app-wide navigation stack. SetContent posts its navigation
 * work to the main thread without waiting, while SetContentAsync lets callers await it. When no
 * modal is open, both variants dispose the root page of the navigation stack before replacing it.
 */
namespace brimelio.myCheckMobile.Views
{
    using DevExpress.XamarinForms.CollectionView;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.PlatformConfiguration;
    using System.Linq;
    using Rg.Plugins.Popup.Services;
    using Xamarin.Forms.Xaml;
    using System.ComponentModel;
    using System;
    using System.Threading.Tasks;
    using AsyncAwaitBestPractices;
    using System.Net.Http;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using brimelio.myCheckMobile.Helpers;

    using brimelio.myCheckMobile.ViewModels;

    using brimelio.myCheckMobile.Shared.Helpers;
    using brimelio.myCheckMobile.Controls;


    using brimelio.myCheckMobile.Shared.Models;
    using brimelio.myCheckMobile.Shared;
    using AsyncAwaitBestPractices.MVVM;
    using Xamarin.Essentials;

    public partial class RootPage : FlyoutPage
    {
        /// <summary>
        /// The detail page, popover behavior and gestures are set before InitializeComponent loads
        /// the markup.
        /// </summary>
        public RootPage(Page detail)
        {
            
            this.Title = "RootPage";
            this.FlyoutLayoutBehavior = FlyoutLayoutBehavior.Popover;

            this.IsGestureEnabled = true;
            this.Detail = detail;

           

            InitializeComponent();

            
        }

        /// <summary>
        /// Detaches the title handler that OnAppearing attaches.
        /// </summary>
        ~RootPage()
        {
            PropertyChanged -= RootPage_PropertyChanged;
        }

        /// <summary>
        /// Copies a changed page Title into the flyout menu's view model, and skips this while
        /// menuView is null.
        /// </summary>
        private void RootPage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Helpers.Static.ExecuteSafe(() =>
            {
                if (e.PropertyName == "Title" && menuView != null)
                {
                    this.menuView.ViewModel.Title = this.Title;
                }
            });
        }

        /// <summary>
        /// Logged-in users get the default back handling. Otherwise the confirmation dialog is
        /// posted to the main thread and true is returned at once, so the press is consumed
        /// whatever the user answers. Only Yes closes the app.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (Helpers.Static.CurrentUser?.IsLoggedIn ?? false)
            {
                return base.OnBackButtonPressed();
            }

            Helpers.Static.BeginInvokeOnMainThreadSafeAsync(async () => {

                if (await MessageBox.Show(Helpers.Translator.GetTranslation("ExitMessage"), Helpers.Translator.GetTranslation("Exit"), Helpers.Translator.GetTranslation("Yes"), Helpers.Translator.GetTranslation("No")))
                {
                    Helpers.Static.ApplicationManager.CloseApp();
                }
            });
            //Ignore back button pressed for user on login screen
            return true;
        }
        /// <summary>
        /// Forces a re-measure and relayout on the main thread. The lambda returns a completed task
        /// because the helper takes an async delegate.
        /// </summary>
        public void Refresh()
        {
            Helpers.Static.BeginInvokeOnMainThreadSafeAsync(() => {
                this.InvalidateMeasure();
                this.UpdateChildrenLayout();
                return Task.CompletedTask;
            });
        }


        /// <summary>
        /// On each appearance, non-demo builds with an empty device token, or a token or business
        /// day key equal to Guid.Empty, go to settings first. Any user who is not logged in goes to
        /// the login page. BusinessDayKey is parsed only when the token is non-empty and not
        /// Guid.Empty. In demo mode, missing settings fall through to the login check.
        /// </summary>
        protected override void OnAppearing()
        {
            PropertyChanged += RootPage_PropertyChanged;
            Helpers.Static.ExecuteSafe(()=> {
                if (string.IsNullOrEmpty(Helpers.Settings.DeviceTokenKey)
                    || Guid.Parse(Helpers.Settings.DeviceTokenKey) == Guid.Empty
                    || Guid.Parse(Helpers.Settings.BusinessDayKey) == Guid.Empty)
                {
                    if (!Helpers.Static.IsDemo)
                    {

                        Helpers.Static.NavigationService.NavigateToSettings();
                        return;
                    }
                }

                if (Helpers.Static.CurrentUser == null || !Helpers.Static.CurrentUser.IsLoggedIn)
                {
                    Helpers.Static.NavigationService.NavigateToLoginPage();
                    return;
                }
            });
        }

        public void SetContent(Page view = null, bool isModal = false, bool animated = true)
        {
            

            Helpers.Static.BeginInvokeOnMainThreadSafeAsync(async () => {
                bool localAnimated = animated;
                // Compatibility mode overrides the caller and turns animation off.
                if (Helpers.Settings.IsCompatibilityModeSettings)
                {
                    localAnimated = false;
                }
                // An untitled page gets the title Content.
                if (view != null && string.IsNullOrEmpty(view.Title))
                {
                    view.Title = "Content";
                }
                int stackSize = App.Navigation.NavigationStack.Count();
                var modal = App.Navigation.ModalStack.FirstOrDefault();
                // With a modal open, a null view does nothing. A modal view is pushed on top; any
                // other view pops the modal, then resets the stack to that view.
                if (modal != null)
                {
                    //Removing modal
                    if (view != null)
                    {
                        if (isModal)
                        {
                            await App.Navigation.PushModalAsync(view, localAnimated);
                        }
                        else
                        {
                            await App.Navigation.PopModalAsync(localAnimated);
                            App.Instance.ClearNavigationAndGoToPage(view);
                        }
                    }
                }
                else
                {
                    var detail = App.Navigation.NavigationStack.FirstOrDefault();

                    if (detail != null)
                    {
                        // The current root page is disposed before it is replaced.
                        Shared.Helpers.Static.DisposeDisposable(detail);
                        // A view that already has a parent is left alone, so a page already
                        // attached elsewhere is not added again.
                        if (view != null && view.Parent == null)
                        {

                            if (isModal)
                            {
                                await App.Navigation.PushModalAsync(view, localAnimated);
                            }
                            else
                            {
                                App.Instance.ClearNavigationAndGoToPage(view);
                            }
                        }
                    }
                    else
                    {
                        // An empty stack means this is the first content, so the view is pushed as
                        // the root.
                        await App.Navigation.PushAsync(view, localAnimated);
                    }
                }
            });
        }

        /// <summary>
        /// Awaitable counterpart of SetContent, with the same animation and title rules. With a
        /// modal open, a non-modal view resets the stack without popping the modal first. Views are
        /// used even if they already have a parent. Only the pushes are sent to the main thread.
        /// </summary>
        public async Task<bool> SetContentAsync(Page view = null, bool isModal = false, bool animated = true)
        {

            bool localAnimated = animated;
            if (Helpers.Settings.IsCompatibilityModeSettings)
            {
                localAnimated = false;
            }    
            if (view != null && string.IsNullOrEmpty(view.Title))
            {
                view.Title = "Content";
            }
            int stackSize = App.Navigation.NavigationStack.Count();
            var modal = App.Navigation.ModalStack.FirstOrDefault();
            if (modal != null)
            {
                if (view != null)
                {
                    if (isModal)
                    {
                        await Helpers.Static.BeginInvokeOnMainThreadAsync(() => App.Navigation.PushModalAsync(view, localAnimated));
                    }
                    else
                    {
                        App.Instance.ClearNavigationAndGoToPage(view);
                    }
                }
            }
            else
            {
                var detail = App.Navigation.NavigationStack.FirstOrDefault();

                if (detail != null)
                {
                    Shared.Helpers.Static.DisposeDisposable(detail);
                    if (view != null)
                    {
                        if (isModal)
                        {
                            await Helpers.Static.BeginInvokeOnMainThreadAsync(() => App.Navigation.PushModalAsync(view, localAnimated));
                        }
                        else
                        {
                            App.Instance.ClearNavigationAndGoToPage(view);
                        }
                    }
                }
                else
                {
                    await Helpers.Static.BeginInvokeOnMainThreadAsync(() => App.Navigation.PushAsync(view, localAnimated));
                }
            }
            // Every path that completes returns true, so the result carries no failure
            // information.
            return true;
        }
    }
}
