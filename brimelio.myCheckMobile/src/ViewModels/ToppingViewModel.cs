using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace brimelio.myCheckMobile.ViewModels
{
    /// <summary>
    /// The toppings of one product: the toppings of its category, each with a quantity per product unit. A
    /// default topping starts at 1 (part of the product) and a non-default one at 0.
    /// </summary>
    public class ToppingViewModel : BaseViewModel
    {
        public ToppingViewModel(ProductDto product)
        {
            Product = product;
        }

        public ProductDto Product { get; }

        public ObservableCollection<ToppingItemDto> Items { get; private set; } = new ObservableCollection<ToppingItemDto>();

        public bool PasteButtonIsVisible => Static.ClipboardToppingList?.Count > 0;

        public ICommand MinusCommand { get; private set; }
        public ICommand PlusCommand { get; private set; }
        public ICommand AddQuantityCommand { get; private set; }
        public ICommand SubstractQuantityCommand { get; private set; }
        public ICommand CopyCommand { get; private set; }
        public ICommand PasteCommand { get; private set; }

        protected override void InitializeCommands()
        {
            MinusCommand = XAsyncCommand(item =>
            {
                if (item is ToppingItemDto topping && topping.Quantity > 0)
                    topping.Quantity--;
            });
            PlusCommand = XAsyncCommand(item =>
            {
                if (item is ToppingItemDto topping)
                    topping.Quantity++;
            });
            AddQuantityCommand = XAsyncCommand(() => Product.Quantity++);
            SubstractQuantityCommand = XAsyncCommand(() =>
            {
                if (Product.Quantity > 1)
                    Product.Quantity--;
            });
            CopyCommand = XAsyncCommand(() =>
            {
                Static.ClipboardToppingList = Items.Select(x => x.Clone()).ToList();
                NotifyPropertyChanged(nameof(PasteButtonIsVisible));
            });
            PasteCommand = XAsyncCommand(() =>
            {
                foreach (var item in Items)
                {
                    var copied = Static.ClipboardToppingList?.FirstOrDefault(x => x.ProductId == item.ProductId);
                    if (copied != null)
                        item.Quantity = copied.Quantity;
                }
            });

            base.InitializeCommands();
        }

        /// <summary>
        /// The toppings offered for a product are those of its category.
        /// </summary>
        public static IEnumerable<ToppingItemDto> GetToppings(ProductDto product)
        {
            return Static.CurrentProductCategoryList?.FirstOrDefault(x => x.PublicId == product?.ProductCategoryBaseId)?.ToppingItems
                ?? Enumerable.Empty<ToppingItemDto>();
        }

        /// <summary>
        /// toppings holds the chosen quantity per product unit by topping product id, or is null for a new
        /// item.
        /// </summary>
        public void LoadData(Dictionary<int, decimal> toppings)
        {
            Items = new ObservableCollection<ToppingItemDto>(GetToppings(Product).Select(x =>
            {
                var item = x.Clone();
                item.Product = item.Product ?? Static.CurrentProductList?.FirstOrDefault(p => p.PublicId == item.ProductId);
                item.Quantity = toppings != null && toppings.TryGetValue(item.ProductId, out var quantity) ? quantity : (item.IsDefault ? 1 : 0);
                return item;
            }));
            NotifyPropertyChanged(nameof(Items));
        }

        /// <summary>
        /// Every topping needs its product, which gives the price and name of its order line.
        /// </summary>
        public bool ValidateSchema() => Items.All(x => x.Product != null && x.Quantity >= 0);

        public bool ValidateQuantity() => Product.Quantity > 0;

        /// <summary>
        /// The toppings that change the product: a default one set to other than 1, or another one above 0.
        /// The order line takes the quantity beyond the default.
        /// </summary>
        public static IEnumerable<ToppingItemDto> PrepareResult(ToppingSchemaDto toppingSchema, IEnumerable<ToppingItemDto> items)
        {
            return items.Select(x =>
            {
                var item = x.Clone();
                item.IsEligible = item.IsDefault ? item.Quantity != 1 : item.Quantity > 0;
                item.EligibleQuantity = item.IsDefault ? item.Quantity - 1 : item.Quantity;
                return item;
            }).ToList();
        }
    }
}
