/*
 * An ImageButton fixed at 56 by 56 with corner radius 28, half its side, so it draws as a circle.
 * ImageSource forwards each value to the button's Source.
 */
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls.FloatingAction
{
    /// <summary>
    /// A round button showing an image; a tap runs the Command.
    /// </summary>
    public class FloatingActionButton : ImageButton
    {
        /// <summary>
        /// Each new value is copied into Source, but setting Source directly does not update
        /// ImageSource.
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(FloatingActionButton), null,
                propertyChanged: (b, o, n) => ((FloatingActionButton)b).Source = (ImageSource)n);

        public ImageSource ImageSource
        {
            get => (ImageSource)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        public FloatingActionButton()
        {
            CornerRadius = 28;
            WidthRequest = HeightRequest = 56;
        }
    }
}
