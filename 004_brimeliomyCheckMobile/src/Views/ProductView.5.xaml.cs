using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Microsoft.AspNetCore.WebUtilities;
using Xamarin.Essentials;
using brimelio.myCheckMobile.ViewModels;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Controls;

namespace brimelio.myCheckMobile.Views
{
    public partial class ProductView : ContentView, IDisposable
    {
        /// <summary>
        /// Builds one list row per call, so every item gets its own swipe view and bindings; the
        /// bindings without a Source resolve against the row's ProductDto, which is the item's
        /// binding context.
        /// </summary>
        object LoadDataTemplate()
        {
            var swipeView = new SwipeView
            {
                Threshold = 100,
                HeightRequest = 50,
            };
            // Swiping is disabled for products that are not simple, so the preview command can
            // only be reached for IsSimpleProduct rows.
            swipeView.SetBinding(VisualElement.IsEnabledProperty, new Binding
            {
                Path = nameof(ProductDto.IsSimpleProduct)
            });

            var leftItem = new SwipeItem()
            {
                BackgroundColor = (Color)Application.Current.Resources["mainColor"],
            };
            // The text is a key that Translator resolves, not the text shown on screen.
            leftItem.SetValue(Translator.TextProperty, "SwipeProductText");
            // MenuItem Command and CommandParameter
            leftItem.SetBinding(MenuItem.CommandProperty, new Binding
            {
                Path = "BindingContext.ProductWithPreviewCommand",
                Source = VisibleItemsCollection
            });
            // Path "." passes the row's ProductDto itself as the command argument.
            leftItem.SetBinding(MenuItem.CommandParameterProperty, new Binding
            {
                Path = "."
            });
            // Execute mode runs the command once the swipe passes Threshold (100), without leaving
            // a revealed button to tap.
            var leftItems = new SwipeItems()
            {
                Mode = SwipeMode.Execute,
            };
            leftItems.Add(leftItem);
            swipeView.LeftItems = leftItems;

            // Mirrors the left item so a swipe in either direction opens the same preview.
            var rightItem = new SwipeItem()
            {
                BackgroundColor = (Color)Application.Current.Resources["mainColor"],
            };
            rightItem.SetValue(Translator.TextProperty, "SwipeProductText");
            // MenuItem Command and CommandParameter
            rightItem.SetBinding(MenuItem.CommandProperty, new Binding
            {
                Path = "BindingContext.ProductWithPreviewCommand",
                Source = VisibleItemsCollection
            });
            rightItem.SetBinding(MenuItem.CommandParameterProperty, new Binding
            {
                Path = "."
            });
            var rightItems = new SwipeItems()
            {
                Mode = SwipeMode.Execute,
            };
            rightItems.Add(rightItem);
            swipeView.RightItems = rightItems;

            var frame = new AnimatedFrame
            {
                OutlineColor = Color.LightGray,
                BackgroundColor = Color.White,
                AnimatedOpacityTo = 0.7,
                AnimatedColorTransitionTo = (Color)Application.Current.Resources["mainColor"],
                AnimatedColorTransitionFrom = Color.White,
                AnimatedColorTransitionDuration = 500,
                CornerRadius = 8,
                Margin = new Thickness(0, 0, 0, 0),
                Padding = new Thickness(0, 0, 0, 0),
            };
            // Fades the row to 0.7 opacity when the session count changes.
            frame.SetBinding(AnimatedFrame.AnimatedFadeOnProperty, new Binding
            {
                Path = nameof(ProductDto.SessionCountChanged)
            });
            // Shares its trigger with letterLabel below, so the frame turns to mainColor while the
            // letter turns to white over the same 500 ms and the letter stays readable.
            frame.SetBinding(AnimatedFrame.AnimatedBackgroundColorOnProperty, new Binding
            {
                Path = nameof(ProductDto.HighlighedtFirstLetterOccurred)
            });

            var tapGestureRecognizer = new TapGestureRecognizer();
            // Tapping selects the product; like the swipe items, this goes through the
            // collection's binding context instead of the row's.
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding
            {
                Path = "BindingContext.ProductSelectedCommand",
                Source = VisibleItemsCollection
            });
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding
            {
                Path = "."
            });
            frame.GestureRecognizers.Add(tapGestureRecognizer);

            var letterLabel = new AnimatedLabel
            {
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                FontAttributes = FontAttributes.Bold,
                Padding = new Thickness(3, -1, 0, 0),
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 14,
                TextColor = (Color)Application.Current.Resources["mainColor"],
                AnimatedColorTransitionTo = Color.White,
                AnimatedColorTransitionFrom = (Color)Application.Current.Resources["mainColor"],
                AnimatedColorTransitionDuration = 500,
            };
            letterLabel.SetBinding(Label.TextProperty, new Binding
            {
                Path = nameof(ProductDto.HighlighedtFirstLetter)
            });
            letterLabel.SetBinding(AnimatedLabel.AnimatedTextColorOnProperty, new Binding
            {
                Path = nameof(ProductDto.HighlighedtFirstLetterOccurred)
            });

            var nameLabel = new Label
            {
                FontSize = 16,
                Margin = new Thickness(5, 0, 5, 0),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.WordWrap
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding
            {
                Path = nameof(ProductDto.Name),
            });

            var countLabel = new Label
            {
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            countLabel.SetBinding(Label.TextProperty, new Binding
            {
                StringFormat = "{0:N0}",
                Path = nameof(ProductDto.SessionCount),
            });

            var countFrame = new Frame
            {
                HeightRequest = 24,
                WidthRequest = 24,
                CornerRadius = 8,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 0, 0),
                Padding = new Thickness(0, 0, 0, 0),
                BackgroundColor = (Color)Application.Current.Resources["mainColor"],
                Content = countLabel
            };
            countFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding
            {
                Path = nameof(ProductDto.SessionCountVisible),
            });

            // No rows or columns are defined, so all three children fill the same cell and their
            // Start, Center and End options place them as overlays.
            var grid = new Grid();
            grid.Children.Add(letterLabel);
            grid.Children.Add(nameLabel);
            grid.Children.Add(countFrame);

            frame.Content = grid;
            swipeView.Content = frame;

            return swipeView;
        }
    }
}
