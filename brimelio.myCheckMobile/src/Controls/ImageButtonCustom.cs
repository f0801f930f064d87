/*
 * Lays out an Image and a Label side by side and runs Command when any part of the view is tapped.
 * Source and Text are bindable and copy each new value into the image and the label. The font,
 * colour and image-size properties read and write the child controls directly, so they are not
 * bindable. Command is read only when the tap happens.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// A menu button: an image file beside a text; a tap runs the Command.
    /// </summary>
    public class ImageButtonCustom : ContentView
    {
        readonly Image image = new Image { VerticalOptions = LayoutOptions.Center };
        readonly Label label = new Label { VerticalOptions = LayoutOptions.Center };

        /// <summary>
        /// The image takes the string through ImageSource's implicit conversion from string.
        /// </summary>
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(ImageButtonCustom), null,
                propertyChanged: (b, o, n) => ((ImageButtonCustom)b).image.Source = (string)n);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(ImageButtonCustom), null,
                propertyChanged: (b, o, n) => ((ImageButtonCustom)b).label.Text = (string)n);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ImageButtonCustom), null);

        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// These properties pass straight through to the children and store nothing on this view,
        /// so style setters and bindings cannot target them.
        /// </summary>
        public double FontSize
        {
            get => label.FontSize;
            set => label.FontSize = value;
        }

        public Color TextColor
        {
            get => label.TextColor;
            set => label.TextColor = value;
        }

        public double ImageHeightRequest
        {
            get => image.HeightRequest;
            set => image.HeightRequest = value;
        }

        public double ImageWidthRequest
        {
            get => image.WidthRequest;
            set => image.WidthRequest = value;
        }

        public ImageButtonCustom()
        {
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { image, label } };
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // CanExecute is checked first, so with no command, or one that reports false,
                    // the tap is ignored. Null is passed as the parameter both times.
                    if (Command?.CanExecute(null) == true)
                        Command.Execute(null);
                })
            });
        }
    }
}
