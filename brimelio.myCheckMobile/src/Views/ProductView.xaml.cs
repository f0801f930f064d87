/*
 * Builds the product ordering screen in code and binds it to an OrderViewModel. It also defines an
 * Entry cell that reports edits and focus changes as MessagingCenter messages carrying its bound
 * ProductDto. The constructor fills a template selector taken from the resources with four
 * templates: horizontal strips that are 90 or 50 high, and the category and product tiles placed
 * inside them. It then gives the view model callbacks for scrolling and for clearing the search
 * box. Tile taps and swipes run commands on the view model. Letter buttons scroll to a category
 * placeholder, set the view model's letter input, or with EAN8 ask for a quantity and send it
 * through ScanCode. The size-change subscription made in the constructor is removed only in
 * Dispose, which also disposes the view model.
 */
using DevExpress.XamarinForms.Editors;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;
using System.Collections.Generic;
using Xamarin.Forms.Internals;
using Com.OneSignal;
using System.Linq.Expressions;
using brimelio.myCheckMobile.Controls.FloatingAction;
using brimelio.myCheckMobile.Shared.Models;
using Microsoft.AspNetCore.WebUtilities;
using Xamarin.Essentials;
using brimelio.myCheckMobile.Controls;
using DevExpress.XamarinForms.CollectionView;
using Xamarin.Forms.PlatformConfiguration;
using Rg.Plugins.Popup.Services;
using AsyncAwaitBestPractices;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using brimelio.myCheckMobile.Shared;
using AsyncAwaitBestPractices.MVVM;
using System.Runtime.CompilerServices;
using SwipeItem = Xamarin.Forms.SwipeItem;

namespace brimelio.myCheckMobile.Views {

    /// <summary>
    /// Editable category item
    /// </summary>
    class CategoryItemCell : Entry {
    }

    /// <summary>
    /// Editable product item
    /// </summary>
    class ProductItemCell : Entry {
        /// <summary>
        /// Completed, TextChanged and Focused send a message only while the cell is bound to a
        /// ProductDto. Unfocused sends its message whatever the binding context is.
        /// </summary>
        public ProductItemCell() {
            // Events
            Completed += ProductItemCell_Completed;
            TextChanged += ProductItemCell_TextChanged;
            Focused += ProductItemCell_Focused;
            Unfocused += ProductItemCell_Unfocused;
        }

        #region Private
        private void ProductItemCell_Completed(object sender, EventArgs e) {
            if (BindingContext is ProductDto p) {
                // The product goes with the message so the receiver knows which row was confirmed.
                MessagingCenter.Send(this, ViewModels.OrderViewModel.EVENT_PRODUCTITEMCELL_COMPLETED, p);
            }
        }

        private void ProductItemCell_TextChanged(object sender, EventArgs e) {
            if (BindingContext is ProductDto p) {
                // Fires on every keystroke, not only when editing is confirmed.
                MessagingCenter.Send(this, ViewModels.OrderViewModel.EVENT_PRODUCTITEMCELL_TEXT_CHANGED, p);
            }
        }

        private void ProductItemCell_Focused(object sender, FocusEventArgs e) {
            if (BindingContext is ProductDto p) {

                // On iOS the whole text is selected, so typing replaces the old value. On other
                // platforms the caret moves to the end and nothing is selected.
                if (Device.RuntimePlatform == Device.iOS) {
                    SelectAll();
                } else {
                    CursorPosition = Text.Length;
                    SelectionLength = 0;
                }

                // The same focus message is used for gaining focus, with the product, and for
                // losing it, with null.
                MessagingCenter.Send(this, ViewModels.OrderViewModel.EVENT_PRODUCTITEMCELL_FOCUS, p);
            }
        }

        private void SelectAll() {
            CursorPosition = 0;
            // A null Text gives a selection length of 0, so nothing is selected.
            SelectionLength = Text?.Length ?? 0;
        }

        private void ProductItemCell_Unfocused(object sender, FocusEventArgs e) {
            // Sends the focus message with a null product, so a receiver can tell that this cell
            // gave up focus.
            MessagingCenter.Send(this, ViewModels.OrderViewModel.EVENT_PRODUCTITEMCELL_FOCUS, null as ProductDto);
        }
        #endregion
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductView : ContentView, IDisposable {
        /// <summary>
        /// Bound as the BindingContext and reached by the tile templates through it. Dispose
        /// disposes it and sets it to null.
        /// </summary>
        OrderViewModel viewModel;

        /// <summary>
        /// InitializeComponent must run first, because the selector resource and the named elements
        /// used below only exist after it. The templates are set on the selector before
        /// BindingContext is assigned, so they are in place when the collection first binds.
        /// </summary>
        public ProductView(OrderViewModel viewModel) {
            InitializeComponent();

            this.viewModel = viewModel;

            // Category lines and product lines are horizontal strips of category and product tiles.
            var selector = (ProductItemTemplate)Resources["ProductItemTemplateSelector"];
            // Category lines get 90-high strips and product lines get 50-high strips. Both strips
            // use the same selector for their items.
            selector.ProductCategoryLineTemplate = CreateLargeItemsTemplate();
            selector.ProductLineTemplate = CreateSmallItemsTemplate();
            // Category tiles are built by CreateProductCategoryItem and product tiles by
            // LoadDataTemplate, each time a tile is needed.
            selector.ProductCategoryDataTemplate = new DataTemplate(CreateProductCategoryItem);
            selector.ProductDataTemplate = new DataTemplate(LoadDataTemplate);

            // Sets an initial column count before any size message arrives.
            SetCategoriesColumnCount();

            // Commands
            viewModel.OnProductCategoryEnsureVisible = new Action<int>(c => ScrollTo(c));
            // These delegates let the view model scroll the collection and clear the search box,
            // which it cannot reach itself. OnScrollUp scrolls to index 0.
            viewModel.OnSearchClear = new Action(() => SearchClear());
            viewModel.OnScrollUp = new Action(() => ScrollTo(0));

            BindingContext = this.viewModel;

            // Any BaseView sending this message recalculates the columns; the sender is ignored.
            MessagingCenter.Subscribe<BaseView>(this, "OnSizeAllocatedChanged", engine => SetCategoriesColumnCount());
        }

        #region Private
        private void btnSearch_Clicked(object sender, EventArgs e) {
            // The focus call is marshalled to the main thread through the Static helper.
            Static.BeginInvokeOnMainThreadSafeAsync(async () => {
                InputText.Focus();
                await Task.CompletedTask;
            });
        }

        /// <summary>
        /// Portrait or undefined orientation gives 2 columns on a phone and 4 on a tablet.
        /// Landscape gives 4 and 6. Any other orientation value leaves the count unchanged.
        /// </summary>
        private void SetCategoriesColumnCount() {
            IDeviceOrientation i_devOrienation = DependencyService.Get<IDeviceOrientation>();

            switch (i_devOrienation.GetOrientation()) {
                case DeviceOrientations.Undefined:
                case DeviceOrientations.Portrait:
                    viewModel.CategoriesColumnCount = Device.Idiom == TargetIdiom.Tablet ? 4 : 2;
                    break;
                case DeviceOrientations.Landscape:
                    viewModel.CategoriesColumnCount = Device.Idiom == TargetIdiom.Tablet ? 6 : 4;
                    break;
            }
        }

        private void ScrollTo(int index) {
            // Goes through Static.ExecuteSafe, as SearchClear does.
            Static.ExecuteSafe(() => {
                VisibleItemsCollection.ScrollTo(index);
            });
        }

        private void SearchClear() {
            Static.ExecuteSafe(() => {
                // Clears the text before removing focus from the box.
                InputText.Text = "";
                InputText.Unfocus();
            });
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Makes a second Dispose call a no-op.
        /// </summary>
        bool disposedValue = false;

        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    if (viewModel != null) {
                        // The view disposes the view model it was given, so the caller must not
                        // reuse it after disposing the view.
                        viewModel.Dispose();
                        viewModel = null;
                    }

                    // Removes the subscription made in the constructor.
                    MessagingCenter.Unsubscribe<BaseView>(this, "OnSizeAllocatedChanged");
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// The class has no finalizer, so Dispose(false) is never reached from this class.
        /// </summary>
        public void Dispose() {
            Dispose(disposing: true);
        }
        #endregion

        /// <summary>
        /// This is an async void handler, so its body runs inside Static.ExecuteSafeAsync. A button
        /// with the enabled colour scrolls to the first placeholder for its letter. Otherwise, with
        /// EAN8 the letter and a prompted quantity are sent together: button "B" with quantity 3
        /// sends "B3", and a cancelled prompt sends "B0". Without EAN8 the letter goes into the
        /// input box in letter input state.
        /// </summary>
        private async void Alphabet_Clicked(object sender, EventArgs e) {
            await Static.ExecuteSafeAsync(async () => {
                if (sender is Button button) {
                    // The binding context is cast to string, and only its first character is used.
                    // An empty string gives '\0'.
                    string s = (string)button.BindingContext;
                    char c = s.FirstOrDefault();

                    if (button.BackgroundColor == Settings.ColorAlphabetEnabled) {
                        ScrollToFirstPlaceholder(viewModel.GetFilteredByCategoryPlaceholders(c));
                    } else {
                        if (viewModel.IsEAN8) {
                            // With EAN8 the quantity is asked for first and sent after the
                            // button's letter.
                            int i = await DisplayQuantity(button.Text, Sender.TYPE_ALPHABET);
                            // DisplayAlert and GoActiveOrders are passed as callbacks that
                            // ScanCode can use while sending.
                            await ScanCode.SendSecure(DisplayAlert, GoActiveOrders, button.Text + i.ToString(), Sender.TYPE_ALPHABET);
                        } else {
                            viewModel.InputStateKey = Settings.KEY_STATE_LETTER_INPUT;
                            viewModel.InputText = button.Text;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// A negative index means no placeholder was found, and the list does not move.
        /// </summary>
        private void ScrollToFirstPlaceholder(int index) {
            if (index >= 0)
                VisibleItemsCollection.ScrollTo(index);
        }

        /// <summary>
        /// Asks for a whole quantity; a cancelled or unreadable answer gives 0.
        /// </summary>
        private async Task<int> DisplayQuantity(string title, int sender) {
            // A cancelled prompt returns null, and TryParse then fails, giving 0. Text such as
            // "-2" still parses to -2.
            var answer = await Application.Current.MainPage.DisplayPromptAsync(title, Translator.GetTranslation("Quantity"), keyboard: Keyboard.Numeric);
            return int.TryParse(answer, out var quantity) ? quantity : 0;
        }

        private Task DisplayAlert(string title, string message, string cancel) => Application.Current.MainPage.DisplayAlert(title, message, cancel);

        /// <summary>
        /// Runs ShowOrderProductViewNew with no parameter and completes synchronously.
        /// </summary>
        private Task GoActiveOrders() {
            viewModel.ShowOrderProductViewNew.Execute(null);
            return Task.CompletedTask;
        }

        private void DXCollectionView_SizeChanged(object sender, EventArgs e) {
            DevExpress.XamarinForms.CollectionView.DXCollectionView formsCollectionView = sender as DevExpress.XamarinForms.CollectionView.DXCollectionView;
            // The +2 is added to the full width before it is split into columns. For example, a
            // width of 398 with 4 columns gives (398 + 2) / 4 = 100. Every strip binds this value
            // as its item size.
            viewModel.ItemListWidth = (formsCollectionView.Width + 2) / viewModel.CategoriesColumnCount;
        }

        /// <summary>
        /// Scrolls to the first product whose letter matches the button text, then highlights that
        /// product. Nothing happens when the view model returns a negative index.
        /// </summary>
        private async void CharacterSelectionItemTappedAsync(object sender, System.EventArgs e)
        {
            // A sender that is not a Button, or a button with empty text, ends the handler
            // silently.
            var s = (sender as Button)?.Text;
            if (string.IsNullOrEmpty(s))
                return;

            (int index, ProductDto p) = viewModel.FirstProductHavingCharacterIndex(s);

            if (index >= 0)
            {
                VisibleItemsCollection.ScrollTo(index);

                await viewModel.HighlightProduct(p);

            }
        }

        /// <summary>
        /// Each category tile is a frame coloured by its category. A tap runs
        /// ProductCategorySelected with the category as the parameter. Inside is a two-row grid: a
        /// 48-high thumbnail on top, and the name filling the rest.
        /// </summary>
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
            // Binds the frame's BindingContext to the inherited item itself, ".".
            frame.SetBinding(BindableObject.BindingContextProperty, ".");

            var tapGesture = new TapGestureRecognizer();
            // Using this view as the source reads the command from the view model, not from the
            // category item bound to the tile.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ProductCategorySelected", source: this));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            frame.GestureRecognizers.Add(tapGesture);

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(48) });
            grid.RowDefinitions.Add(new RowDefinition());

            var thumbnail = new Image
            {
                WidthRequest = 48d,
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(0, 5, 0, 0)
            };
            // The thumbnail bytes become an image through the ByteToImageFieldConverter resource.
            thumbnail.SetBinding(Image.SourceProperty, new Binding(nameof(ProductCategoryDto.ThumbnailImage), converter: (IValueConverter)FindStaticResource("ByteToImageFieldConverter")));
            Grid.SetRow(thumbnail, 0);
            grid.Children.Add(thumbnail);

            // The bold centred name is cut at the end when it does not fit, and is larger on
            // tablets.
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

        /// <summary>
        /// Looks in this view's resources first, then in the application resources. The application
        /// indexer throws KeyNotFoundException when the key is missing.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Builds one product tile. The swipe is enabled only when IsSimpleProduct is true. A full
        /// swipe left or right runs ProductWithPreviewCommand with the product, and a tap runs
        /// ProductSelectedCommand. The tile shows a highlight letter at the top left, the name in
        /// the centre and a count badge at the bottom right.
        /// </summary>
        object LoadDataTemplate()
        {
            var swipeView = new SwipeView
            {
                Threshold = 100,
                HeightRequest = 50,
            };
            swipeView.SetBinding(VisualElement.IsEnabledProperty, new Binding
            {
                Path = nameof(ProductDto.IsSimpleProduct)
            });

            // The command bindings use VisibleItemsCollection as their source because the tile's
            // own context is the product, while the commands live on the view model.
            var leftItem = new SwipeItem()
            {
                BackgroundColor = (Color)Application.Current.Resources["mainColor"],
            };
            // Translator's attached property is given a key, not literal text, to produce the
            // item's label.
            leftItem.SetValue(Translator.TextProperty, "SwipeProductText");
            // MenuItem Command and CommandParameter
            leftItem.SetBinding(MenuItem.CommandProperty, new Binding
            {
                Path = "BindingContext.ProductWithPreviewCommand",
                Source = VisibleItemsCollection
            });
            leftItem.SetBinding(MenuItem.CommandParameterProperty, new Binding
            {
                Path = "."
            });
            var leftItems = new SwipeItems()
            {
                Mode = SwipeMode.Execute,
            };
            leftItems.Add(leftItem);
            swipeView.LeftItems = leftItems;

            // Mirrors the left item, so swiping in either direction does the same thing.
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

            // The bound flags switch on the frame's animations: a fade to 0.7 opacity when
            // SessionCountChanged is set, and a 500 ms change from white to the main colour when
            // HighlighedtFirstLetterOccurred is set.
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
            frame.SetBinding(AnimatedFrame.AnimatedFadeOnProperty, new Binding
            {
                Path = nameof(ProductDto.SessionCountChanged)
            });
            frame.SetBinding(AnimatedFrame.AnimatedBackgroundColorOnProperty, new Binding
            {
                Path = nameof(ProductDto.HighlighedtFirstLetterOccurred)
            });

            var tapGestureRecognizer = new TapGestureRecognizer();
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

            // Goes from the main colour to white, driven by the same flag as the frame's colour
            // change. This keeps the letter readable against the frame's new main-colour
            // background.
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
            // N0 gives a whole number with group separators for the current culture, for example
            // 1234 as "1,234" in English.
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
            // The 24×24 badge is shown only when SessionCountVisible is true.
            countFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding
            {
                Path = nameof(ProductDto.SessionCountVisible),
            });

            // The grid has no rows or columns, so the three children overlap. Each is placed by
            // its own alignment options.
            var grid = new Grid();
            grid.Children.Add(letterLabel);
            grid.Children.Add(nameLabel);
            grid.Children.Add(countFrame);

            frame.Content = grid;
            swipeView.Content = frame;

            return swipeView;
        }

        private DataTemplate CreateLargeItemsTemplate()
        {
            // Category strips are 90 high; product strips are 50 high.
            return new DataTemplate(() => CreateItemsCollectionView(90d));
        }

        private DataTemplate CreateSmallItemsTemplate()
        {
            return new DataTemplate(() => CreateItemsCollectionView(50d));
        }

        private DXCollectionView CreateItemsCollectionView(double height)
        {
            // Builds a horizontal strip with no selection and no scroll bar. Its items come from
            // the line's Items and use the same template selector, so a strip can hold category
            // tiles or product tiles. The item size is bound to ItemListWidth on the view model
            // through the named VisibleItemsCollection, so all strips share the width set in
            // DXCollectionView_SizeChanged.
            var collectionView = new DXCollectionView
            {
                HeightRequest = height,
                Orientation = LayoutOrientation.Horizontal,
                ItemSpacing = 5d,
                ItemTemplate = GetProductItemTemplate(),
                SelectionMode = SelectionMode.None,
                IsScrollBarVisible = false
            };

            collectionView.SetBinding(DXCollectionView.ItemsSourceProperty, "Items");
            collectionView.SetBinding(
                DXCollectionView.ItemSizeProperty,
                new Binding("BindingContext.ItemListWidth", source: FindByName("VisibleItemsCollection")));

            return collectionView;
        }

        private DataTemplate GetProductItemTemplate()
        {
            const string key = "ProductItemTemplateSelector";

            // Takes the selector from this view's resources first, then from the application
            // resources.
            if (Resources != null && Resources.TryGetValue(key, out var template))
                return (DataTemplate)template;

            return (DataTemplate)Application.Current.Resources[key];
        }

        private sealed partial class AlphabetButtonTemplate
        {
            /// <summary>
            /// The elements searched in order for a resource before the application resources are
            /// tried.
            /// </summary>
            internal object[] parentValues;
            internal ProductView root;

            /// <summary>
            /// Builds one letter button whose text is bound to ViewModel.AlphabetButtonText and
            /// whose clicks go to root.Alphabet_Clicked. The button starts with the
            /// windowsBackground colour. Alphabet_Clicked branches on the background colour, so
            /// whatever changes it decides what a click does.
            /// </summary>
            internal object LoadDataTemplate()
            {
                Button button = new Button
                {
                    Padding = new Thickness(0.0),
                    Margin = new Thickness(0.0, 10.0, 0.0, 0.0),
                    BorderWidth = 1.0,
                    HeightRequest = 40.0
                };
                button.SetBinding(Button.TextProperty, new Binding("ViewModel.AlphabetButtonText", BindingMode.OneWay));
                button.BorderColor = (Color)FindStaticResource("mainColor");
                button.TextColor = Color.Gray;
                button.FontAttributes = FontAttributes.Bold;
                button.BackgroundColor = (Color)FindStaticResource("windowsBackground");
                button.FontSize = 14.0;
                button.Clicked += new EventHandler(root.Alphabet_Clicked);
                return button;
            }

            /// <summary>
            /// Searches the parent elements in order, then the application resources. If neither
            /// has the key, it throws KeyNotFoundException naming the key.
            /// </summary>
            private object FindStaticResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        {
                            return value;
                        }
                    }
                }

                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                {
                    return appValue;
                }

                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }

}
