using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// A busy overlay: a dimmed layer with a running spinner that covers the view while it is visible.
    /// </summary>
    public class LoadingIndicator : ContentView
    {
        public LoadingIndicator()
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.3);
            var spinner = new ActivityIndicator { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            spinner.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(IsVisible), source: this));
            Content = spinner;
        }
    }
}
