/*
 * Builds the navigation menu page. The constructor creates a MenuViewModel, binds the page to it
 * and loads its data. It then queues one ImageButtonCustom per menu item into stkMenu on the main
 * thread, so the buttons reflect MenuItemList as it stands when that callback runs.
 */
using System.Threading.Tasks;
using brimelio.myCheckMobile.Controls;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuView : ContentPage
    {
        public MenuViewModel ViewModel { get; set; }
        public MenuView()
        {
            InitializeComponent();
            ViewModel = new MenuViewModel();
            BindingContext = ViewModel;
            if (Device.RuntimePlatform == "iOS")
                this.IconImageSource = "menu.png";

            // LoadData has to come before Loaded, because the button loop reads MenuItemList only
            // once.
            ViewModel.LoadData();
            Loaded();
        }
        void Loaded()
        {
            Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                // Batching defers layout passes until all buttons are added and BatchCommit runs.
                stkMenu.BatchBegin();
                foreach (var i in ViewModel.MenuItemList)
                {
                    var btn = new ImageButtonCustom
                    {
                        Source = i.IconSource,
                        Command = i.SelectCommand,
                        IsVisible = true,
                        WidthRequest = 200,
                        HeightRequest = -1,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Transparent,
                        FontSize = 20,
                        ImageHeightRequest = 32,
                        ImageWidthRequest = 32,
                        TextColor = Color.Black
                    };
                    if (Device.RuntimePlatform == "iOS")
                    {
                        // On iOS the leading spaces and left margin offset the title from the
                        // icon.
                        btn.Text = "  " + i.Title;
                        btn.Margin = new Thickness(5, 0, 0, 0);

                    }
                    else
                    {
                        btn.Text = i.Title;

                    }
                    stkMenu.Children.Add(btn);
                }
                stkMenu.BatchCommit();
                // The work is synchronous, so a completed task satisfies the Task-returning
                // delegate.
                return Task.CompletedTask;
            });

        }

    }
}
