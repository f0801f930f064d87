using brimelio.myCheckMobile.Controls.FloatingAction;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Shared.Models.Custom;
using brimelio.myCheckMobile.Shared.Models.Custom.CollectionView;
using brimelio.myCheckMobile.Shared.Models.Enums;
using brimelio.myCheckMobile.Shared.Models.Filter;
using brimelio.myCheckMobile.Shared.Models.Filters.Binding;
using brimelio.myCheckMobile.Shared.Models.GenericModels.Results;
using brimelio.myCheckMobile.Shared.Models.GenericModels.Responses;
using brimelio.myCheckMobile.Shared.Services;
using brimelio.myCheckMobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views;

public partial class ProductView : ContentView, IDisposable
{
    private View CreateProductCategoryItem()
    {
        var frame = new Frame
        {
            CornerRadius = 8f,
            Margin = new Thickness(0),
            Padding = new Thickness(0),
            BorderColor = Color.Gray
        };
        frame.SetBinding(VisualElement.BackgroundColorProperty, nameof(ProductCategoryDto.BackgroundColor));
        // Re-binding to "." keeps the frame's context the category item, so child bindings resolve
        // against ProductCategoryDto.
        frame.SetBinding(BindableObject.BindingContextProperty, ".");

        var tapGesture = new TapGestureRecognizer();
        // The command lives on the page's view model, not on the category, so the binding reads it
        // from this view's BindingContext instead of the tile's own context.
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ProductCategorySelected", source: this));
        // "." passes the tile's ProductCategoryDto itself to the command.
        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
        frame.GestureRecognizers.Add(tapGesture);

        var grid = new Grid();
        // A fixed 48-unit first row matches the 48-unit thumbnail width; the name takes the
        // remaining height.
        grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(48) });
        grid.RowDefinitions.Add(new RowDefinition());

        var thumbnail = new Image
        {
            WidthRequest = 48d,
            Aspect = Aspect.AspectFit,
            Margin = new Thickness(0, 5, 0, 0)
        };
        thumbnail.SetBinding(Image.SourceProperty, new Binding(nameof(ProductCategoryDto.ThumbnailImage), converter: (IValueConverter)FindStaticResource("ByteToImageFieldConverter")));
        Grid.SetRow(thumbnail, 0);
        grid.Children.Add(thumbnail);

        var lblProductCategory = new Label
        {
            StyleId = "lblProductCategory",
            LineBreakMode = LineBreakMode.TailTruncation,
            TextColor = (Color)FindStaticResource("blueColor"),
            VerticalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold,
            HorizontalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(0),
            FontSize = (double)new OnIdiom<double> { Phone = 14d, Tablet = 16d }
        };
        lblProductCategory.SetBinding(Label.TextProperty, nameof(ProductCategoryDto.Name));
        Grid.SetRow(lblProductCategory, 1);
        grid.Children.Add(lblProductCategory);

        frame.Content = grid;
        return frame;
    }

    private object FindStaticResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        // Falls back to application resources when this view has no local entry; a key missing
        // from both throws from the indexer.
        return Application.Current.Resources[key];
    }
}
