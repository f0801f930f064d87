/*
 * A popup page that shows caller-supplied content above a row of OK and Cancel buttons and hands
 * each button press to an async callback set by the caller. The caller calls SetContent, assigns
 * the callbacks, then calls Show, which pushes the page onto the popup stack on the main thread;
 * Close removes it the same way. Neither background taps nor the back button dismiss it.
 */
using brimelio.myCheckMobile.Helpers;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModalPopupPage : PopupPage
    {
        public Func<Task> OnOkAsync { get; set; }
        public Func<Task> OnCancelAsync { get; set; }
        public Action OnAppearingAction { get; set; }

        /// <summary>
        /// Keeps the page's IsBusy flag and the indicator's visibility in step.
        /// </summary>
        public void SetIsBusy(bool value)
        {
            IsBusy = value;
            busyIndicator.IsVisible = value;
        }

        public ModalPopupPage()
        {
            InitializeComponent();

            CloseWhenBackgroundIsClicked = false;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Helpers.Static.ExecuteSafe(() =>
            {
                OnAppearingAction?.Invoke();
            });
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the popup stays open.
            return true;
        }

        public void SetContent(View content)
        {
            Grid.SetRow(content, 0);
            content.IsVisible = true;
            rootLayout.Children.Add(content);
            // The button row matches the content's requested width; without one, it fills
            // horizontally.
            if (content.WidthRequest > 0)
                skButtons.WidthRequest = content.WidthRequest;
            else
                skButtons.HorizontalOptions = LayoutOptions.FillAndExpand;
        }


        public void Show()
        {
            Static.BeginInvokeOnMainThreadSafeAsync(async () =>
            {
                // Pushed without animation, while Close removes it with animation.
                await PopupNavigation.Instance.PushAsync(this, false);
            });
        }

        public void Close()
        {
            Static.BeginInvokeOnMainThreadSafeAsync(async () =>
            {
                await PopupNavigation.Instance.RemovePageAsync(this, true);
            });
        }

        async void OkClicked(object sender, EventArgs e)
        {
            // With no callback set, the click does nothing and the popup stays open.
            if (OnOkAsync != null)
                await OnOkAsync?.Invoke();
        }

        async void CancelClicked(object sender, EventArgs e)
        {
            if (OnCancelAsync != null)
                await OnCancelAsync?.Invoke();
        }
    }
}
