/*
 * Shows an order's product list in a content view bound to an OrderViewModel, building each list
 * row in code instead of XAML. The constructor hooks the select-all button, the menu button and
 * both pax labels to the view model through XAsyncCommand. It also registers a row DataTemplate
 * whose styles, colours and named element are looked up from this view first and then from the
 * application resources. Row controls bind to properties of each item and send their taps to
 * commands on the named element's binding context, passing the row item as parameter. The menu
 * turns the chosen translated caption back into a view model command.
 */
using System;
using System.Collections.Specialized;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;
using Xamarin.Forms.Xaml;
using brimelio.myCheckMobile.Converters;
using Xamarin.Forms.Internals;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderProductView : ContentView
    {
        /// <summary>
        /// Flipped on each select-all tap, so it holds the value applied last, not whether every
        /// row is selected now; a row changed by hand does not change it.
        /// </summary>
        private bool isSelectedAll = false;
        private OrderViewModel viewModel;
        /// <summary>
        /// Set while the action sheet is open so that a further menu tap returns at once until the
        /// sheet is answered.
        /// </summary>
        private bool showingMenu;

        public OrderProductView (OrderViewModel viewModel)
		{
			InitializeComponent();
            // The rows' template is built in code by OrderProductRowTemplate, which looks resources and names up from this view.
            Resources["OrderProductListViewTemplate"] = new DataTemplate(() => new OrderProductRowTemplate { parentValues = new object[] { this } }.LoadDataTemplate());
            // The injected view model is kept for the handlers below and for the finalizer, which
            // disposes it.
            this.viewModel = viewModel;
            // XAML bindings in this view resolve against the view model from here on.
            BindingContext = this.viewModel;

            // Each handler is wrapped into a command by the view model's XAsyncCommand rather than
            // bound directly.
            btnAll.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = viewModel.XAsyncCommand(SelectAll)
            });

            btnMenu.Command = viewModel.XAsyncCommand(DisplayMenu);

            // The pax value and its caption open the same pax dialog, each passing null to
            // ShowPax.
            lblPax.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = viewModel.XAsyncCommand(() => viewModel.ShowPax(null))
            });

            lblPaxLabel.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = viewModel.XAsyncCommand(() => viewModel.ShowPax(null))
            });
        }

        private void OrderProductListVisual_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// The view disposes the injected view model when it is finalized, so a view model passed
        /// in here should not be shared with anything that outlives this view. The null check also
        /// covers views made with the parameterless constructor, where viewModel is never set.
        /// </summary>
        ~OrderProductView()
        {
            if (viewModel != null)
            {
                if (viewModel.OrderProductListVisual != null)
                {
                    viewModel.OrderProductListVisual.CollectionChanged -= OrderProductListVisual_CollectionChanged;
                }

                viewModel.Dispose();
                viewModel = null;
            }
        }

        /// <summary>
        /// Example: the first tap sets isSelectedAll to true and selects every unlocked row; the
        /// second tap clears them. Locked rows keep whatever value they had in both cases.
        /// </summary>
        void SelectAll()
        {
            isSelectedAll = !isSelectedAll;

            foreach (OrderItemDto orderProduct in viewModel.OrderProductListVisual)
            {
                if (!orderProduct.IsLocked)
                {
                    orderProduct.IsSelected = isSelectedAll;
                }
            }
        }

        /// <summary>
        /// Nothing happens while a menu is already open or while the bill is locked; otherwise the
        /// sheet is shown from a callback run through Static.BeginInvokeOnMainThreadSafeAsync.
        /// </summary>
        private void DisplayMenu()
        {
            if (showingMenu || viewModel.BillIsLocked)
                return;

            Static.BeginInvokeOnMainThreadSafeAsync(async () =>
            {
                showingMenu = true;
                // The sixth option depends on HasHeldOrders: when orders are held it offers to
                // send them, otherwise it offers to hold. The answer is compared with translated
                // captions, so each caption must translate to a different string. Cancel, or any
                // answer matching no branch, only clears showingMenu.
                var response = await MessageBox.ShowActionAsync("", Translator.GetTranslation("Cancel"), new string[] { Translator.GetTranslation("ChangeCourse"), Translator.GetTranslation("Preparation"), 
                    Translator.GetTranslation("SectionsMessage"), Translator.GetTranslation("Void"), Translator.GetTranslation("ToppingsLabel"),
                    viewModel.HasHeldOrders ? Translator.GetTranslation("SendHoldedLabel") : Translator.GetTranslation("HoldLabel"),
                    Translator.GetTranslation("AccountUidMenu") });
                    
                if (response == Translator.GetTranslation("Void"))
                {
                    viewModel.VoidCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("Preparation"))
                {
                    viewModel.ShowOrderProductPreparation();
                }
                else if (response == Translator.GetTranslation("ChangeCourse"))
                {
                    viewModel.ChangeCourseCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("ToppingsLabel"))
                {
                    viewModel.ChangeToppingsCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("PaymentLabel"))
                {
                    viewModel.PaymentCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("HoldLabel"))
                {
                    viewModel.HoldOrdersCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("SendHoldedLabel"))
                {
                    viewModel.SendHeldOrdersCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("AccountUidMenu"))
                {
                    viewModel.ShowAccountUidCommand.Execute(null);
                }
                else if (response == Translator.GetTranslation("SectionsMessage"))
                {
                    viewModel.ShowSectionsMessageCommand.Execute(null);
                }
                // ICommand.Execute returns nothing, so the flag is cleared as soon as the chosen
                // command has been started, not when its work ends.
                showingMenu = false;
            });
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="OrderProductView"/> class.
		/// </summary>
		public OrderProductView()
		{
			this.InitializeComponent();
        }

        private sealed partial class OrderProductRowTemplate
        {
            /// <summary>
            /// Elements searched, in order, by FindResource and FindByName; the main constructor
            /// passes the view itself.
            /// </summary>
            internal object[] parentValues;

            internal object LoadDataTemplate()
            {
                // Each cell gets its own name scope, registers itself in it as viewCellTemplate,
                // and takes that name as StyleId when it has none.
                var viewCell = new ViewCell();
                var nameScope = new NameScope();
                NameScope.SetNameScope(viewCell, nameScope);
                ((INameScope)nameScope).RegisterName("viewCellTemplate", viewCell);
                if (viewCell.StyleId == null)
                    viewCell.StyleId = "viewCellTemplate";

                // Six columns: 42 for the switch, a check-mark column of 17 on iOS or 12 on
                // Android, name and quantity sharing the remaining width 9:4, then two 35-wide
                // columns for add and chair. Example: with 260 units left, name gets 260×9/13 =
                // 180 and quantity 80.
                var grid = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(0),
                    MinimumHeightRequest = 40
                };
                // The background follows IsNew through boolToBrushConverter. If that key is not
                // found, the as cast gives null and the binding runs without a converter.
                grid.SetBinding(VisualElement.BackgroundColorProperty, new Binding("IsNew", converter: FindResource("boolToBrushConverter") as IValueConverter));
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(42) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new OnPlatform<GridLength> { iOS = new GridLength(17), Android = new GridLength(12) } });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(9, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(35) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(35) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                var selectSwitch = new Switch
                {
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 42
                };
                // Two-way, so flipping the switch writes IsSelected back to the item, the same
                // property SelectAll sets.
                selectSwitch.SetBinding(Switch.IsToggledProperty, new Binding("IsSelected", BindingMode.TwoWay));
                // The switch, the add label and the chair label are shown only for rows whose
                // IsProduct is true.
                selectSwitch.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsProduct"));
                Grid.SetColumn(selectSwitch, 0);
                grid.Children.Add(selectSwitch);

                var savedImage = new Image
                {
                    Source = ImageSource.FromFile("check.png"),
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Center,
                    HeightRequest = 12,
                    WidthRequest = 12,
                    Aspect = Aspect.AspectFit
                };
                Grid.SetColumn(savedImage, 1);
                // The check mark appears only for items whose IsSavedOrder is true.
                savedImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSavedOrder"));
                grid.Children.Add(savedImage);

                var nameLayout = new StackLayout { Orientation = StackOrientation.Vertical };
                Grid.SetColumn(nameLayout, 2);
                var nameLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                nameLabel.SetBinding(Label.TextProperty, new Binding("ProductName"));
                nameLabel.SetBinding(Label.TextColorProperty, new Binding("TextColor"));
                nameLabel.SetBinding(Label.FontAttributesProperty, new Binding("FontAttributes"));
                // A missing style key leaves the style null, since casting null to Style does not
                // throw.
                nameLabel.Style = (Style)FindResource("cellStyle");
                nameLayout.Children.Add(nameLabel);
                grid.Children.Add(nameLayout);

                var quantityFrame = new Frame
                {
                    Padding = new Thickness(0),
                    BorderColor = Color.LightGray,
                    Margin = new Thickness(0, 0, 1, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HeightRequest = 32
                };
                Grid.SetColumn(quantityFrame, 3);
                // The whole quantity box, label included, hides when ShowQuantity is false.
                quantityFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowQuantity"));
                var quantityLabel = new Label
                {
                    BackgroundColor = Color.White,
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(0, 0, 2, 0)
                };
                quantityLabel.SetBinding(Label.TextProperty, new Binding("FormattedQuantity", BindingMode.OneWay));
                quantityLabel.Style = (Style)FindResource("cellStyle");
                var quantityTap = new TapGestureRecognizer();
                // The source is the element named grdProduct, and the path starts with
                // BindingContext, so the command is read from that element's binding context and
                // not from the row item. The "." binding then passes the row item itself as the
                // parameter.
                quantityTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OnClickQuantityCommand", source: FindByName("grdProduct")));
                quantityTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                quantityLabel.GestureRecognizers.Add(quantityTap);
                quantityFrame.Content = quantityLabel;
                grid.Children.Add(quantityFrame);

                var addLabel = new Label { Text = "+" };
                Grid.SetColumn(addLabel, 4);
                // Unboxing to Color throws if greenColor is found neither in the view nor in the
                // application resources, unlike the style casts.
                addLabel.BackgroundColor = (Color)FindResource("greenColor");
                addLabel.TextColor = Color.White;
                addLabel.FontAttributes = FontAttributes.Bold;
                addLabel.HorizontalTextAlignment = TextAlignment.Center;
                addLabel.VerticalTextAlignment = TextAlignment.Center;
                addLabel.FontSize = 24;
                addLabel.VerticalOptions = LayoutOptions.Center;
                addLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsProduct"));
                addLabel.Style = (Style)FindResource("cellStyle");
                addLabel.HeightRequest = 32;
                var addTap = new TapGestureRecognizer();
                // The add and chair taps use the same pattern as the quantity tap: the command
                // comes from grdProduct's binding context, and the row item is the parameter.
                addTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddProductCommand", source: FindByName("grdProduct")));
                addTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                addLabel.GestureRecognizers.Add(addTap);
                grid.Children.Add(addLabel);

                var chairLabel = new Label();
                chairLabel.SetBinding(Label.TextProperty, new Binding("ChairNo", BindingMode.OneWay));
                // Like greenColor, mainColorBlue must resolve, or the unboxing cast throws.
                chairLabel.BackgroundColor = (Color)FindResource("mainColorBlue");
                chairLabel.TextColor = Color.White;
                Grid.SetColumn(chairLabel, 5);
                chairLabel.HorizontalTextAlignment = TextAlignment.Center;
                chairLabel.VerticalTextAlignment = TextAlignment.Center;
                chairLabel.VerticalOptions = LayoutOptions.Center;
                chairLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsProduct"));
                chairLabel.Style = (Style)FindResource("cellStyle");
                chairLabel.HeightRequest = 32;
                var chairTap = new TapGestureRecognizer();
                chairTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ChairCommand", source: FindByName("grdProduct")));
                chairTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                chairLabel.GestureRecognizers.Add(chairTap);
                grid.Children.Add(chairLabel);

                viewCell.View = grid;
                return viewCell;
            }

            /// <summary>
            /// The first parent element whose own Resources contain the key wins. The application
            /// resources are tried only after that, and null is returned when neither has the key.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (var value in parentValues)
                {
                    // Parent values that are not visual elements, or that have no resource
                    // dictionary, are skipped.
                    if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
                        return resource;
                }
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appResource))
                    return appResource;
                return null;
            }

            /// <summary>
            /// Returns the first match from the name scopes of the parent values and skips those
            /// without a scope. It gives null when no scope knows the name, which leaves the
            /// command bindings without their intended source.
            /// </summary>
            private object FindByName(string name)
            {
                foreach (var value in parentValues)
                {
                    if (value is BindableObject bindable)
                    {
                        var scope = NameScope.GetNameScope(bindable);
                        var found = scope?.FindByName(name);
                        if (found != null)
                            return found;
                    }
                }
                return null;
            }
        }
    }
}
