/*
 * A label drawn underlined in blue whose tap passes Url to Device.OpenUri, which opens it with the
 * platform's handler.
 */
using System;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// A label that opens its Url in the browser when tapped.
    /// </summary>
    public class HyperLinkLabel : Label
    {
        public static readonly BindableProperty UrlProperty =
            BindableProperty.Create(nameof(Url), typeof(string), typeof(HyperLinkLabel), null);

        public string Url
        {
            get => (string)GetValue(UrlProperty);
            set => SetValue(UrlProperty, value);
        }

        public HyperLinkLabel()
        {
            TextDecorations = TextDecorations.Underline;
            TextColor = Color.Blue;
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // A null or empty Url makes the tap do nothing. Any other text is parsed as an
                    // absolute Uri, so a relative or malformed one throws UriFormatException.
                    if (!string.IsNullOrEmpty(Url))
                        Device.OpenUri(new Uri(Url));
                })
            });
        }
    }
}
