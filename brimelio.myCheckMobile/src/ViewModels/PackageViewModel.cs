/*
 * Builds and checks the option list for a package product while an order is being taken. LoadData
 * turns the package schema into one flat list: a bold header row for each option number, followed
 * by its product rows, with all rows of an option sharing a running OptionID. The plus, minus and
 * select actions change quantities only after ValidateOption has checked the option's maximum, and
 * ValidatePackageOption then recolours that option's header. ValidateAll is the final check on the
 * whole package. The chair and course commands open pickers and write the chosen value back to the
 * bound properties.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Helpers;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public class PackageViewModel : BaseViewModel
    {
        private short selectedChair;
        private ProductDto product;
        private ObservableRangeCollection<PackageVisualModel> optionList;
        private OrderCourseDto selectedOrderCourse;
        /// <summary>
        /// Supplies the table number and proforma status to the chair and course pickers, and is
        /// passed on to the product detail page.
        /// </summary>
        private readonly TableVisualModel table;
        
        public short SelectedChair
        {
            get => selectedChair;
            set => SetProperty(ref selectedChair, value);
        }

        public ProductDto Product => this.product;

        public ICommand MinusCommand { get; private set; }
        public ICommand PlusCommand { get; private set; }
        public ICommand ChangeSelectedChairCommand { get; private set; }

        public ObservableRangeCollection<PackageVisualModel> OptionList
        {
            get => optionList;
            set => SetProperty(ref optionList, value);
        }

        public OrderCourseDto SelectedOrderCourse
        {
            get => selectedOrderCourse;
            set => SetProperty(ref selectedOrderCourse, value);
        }

        public ICommand ChangeCourseCommand { get; private set; }

        public PackageViewModel(ProductDto product, short selectedChair, int? orderCourseBaseId, TableVisualModel table)
        {
            this.selectedChair = selectedChair;
            this.product = product;
            this.table = table;
            // This sets Quantity on the ProductDto the caller passed in; it becomes
            // DefaultOrderQuantity, or 1 when that is null.
            this.product.Quantity = this.product.DefaultOrderQuantity ?? 1;
            this.OptionList = new ObservableRangeCollection<PackageVisualModel>();

            // A non-negative id that is not in Static.OrderCourseList leaves SelectedOrderCourse
            // null. A null or negative id gives a placeholder course with PublicId -1 and a
            // translated label.
            if (orderCourseBaseId != null && orderCourseBaseId >= 0)
                this.selectedOrderCourse = Static.OrderCourseList.FirstOrDefault(x => x.PublicId == orderCourseBaseId);
            else
                this.selectedOrderCourse = new OrderCourseDto
                {
                    PublicId = -1,
                    Name = Translator.GetTranslation("ChangeCourse")
                };
        }

        protected override void InitializeCommands()
        {
            this.ChangeSelectedChairCommand = this.XAsyncCommand<object>(OnChangeSelectedChairCommandExecute);

            // A negative quantity skips both checks in ValidateOption, so it returns true here and
            // minus is never blocked by this call.
            MinusCommand = XAsyncCommand(item =>
            {
                if (item is not PackageVisualModel c)
                	return;
                
                if (this.ValidateOption(c, -1))
                {
                    c.OnMinusAction();
                    this.ValidatePackageOption(c);
                }
            });

            PlusCommand = XAsyncCommand(item =>
            {
                if (item is not PackageVisualModel c)
                	return;
                
                // Blocked when one more unit would push the option past its maximum. For example,
                // with a maximum of 3 and a current total of 3, 3 + 1 = 4 > 3, so nothing changes.
                if (this.ValidateOption(c, 1))
                {
                    c.OnPlusAction();
                    this.ValidatePackageOption(c);
                }
            });

            ChangeCourseCommand = this.XAsyncCommand<object>(OnChangeCourseCommandExecute);

            base.InitializeCommands();
        }

        /// <summary>
        /// Must run before the list holds any rows; the constructor leaves it empty. Options are
        /// sorted by OptionNumber, so entries that share a number sit together under one header and
        /// one OptionID.
        /// </summary>
        public Task LoadData()
        {
            this.OptionList = new ObservableRangeCollection<PackageVisualModel>();
            var optionID = 0;
            var lastOptionName = string.Empty;
            var lastOptionNum = -1;

            foreach (var s in product.PackageSchema.Options.OrderBy(x => x.OptionNumber).ToList())
            {
                if (lastOptionNum != s.OptionNumber)
                {
                    lastOptionNum = s.OptionNumber;
                    lastOptionName = s.OptionName;
                    optionID++;
                    this.optionList.Add(new()
                    {
                        OptionID = optionID,
                        IsProduct = false,
                        Name = string.IsNullOrEmpty(lastOptionName) ? $"{Translator.GetTranslation("PackageOptionLabel")} {lastOptionNum}" : s.OptionName,
                        FontAttributes = FontAttributes.Bold,
                        TextColor = Color.Blue
                    });
                }

                foreach (var i in s.Products)
                {
                    // This local shadows the package field, so inside the loop `product` is the
                    // looked-up item and the package is `this.product`. Ids missing from
                    // Static.CurrentProductList are skipped.
                    var product = Static.CurrentProductList.FirstOrDefault(x => x.PublicId == i);

                    if (product == null)
                        continue;

                    var pItem = new PackageVisualModel
                    {
                        OptionID = optionID,
                        IsProduct = true,
                        Product = product.Clone(),
                        Name = product.Name,
                        Quantity = 0,
                        PackageOption = s
                    };

                    // An option that requires exactly one unit and offers exactly one product is
                    // preselected with quantity 1. pItem is not in the list yet, so its group has
                    // no product rows at this point; ValidateOption returns true and the header
                    // takes the accent colour.
                    if (pItem.PackageOption.MinimumQuantity == 1 && pItem.PackageOption.MaximumQuantity == 1 && s.Products.Count() == 1)
                    {
                        pItem.IsSelected = true;
                        pItem.Quantity = 1;
                        this.ValidatePackageOption(pItem);
                    }

                    // On selection, the detail dialog opens only if one more unit fits in the
                    // option. Otherwise the row is deselected and the header is refreshed.
                    pItem.OnSelectedAction = new Action<PackageVisualModel>((p) =>
                    {
                        if (ValidateOption(p, 1))
                            this.ShowProductDetail(p);
                        else
                        {
                            p.IsSelected = false;
                            this.ValidatePackageOption(p);
                        }
                    });

                    this.optionList.Add(pItem);
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The sign of quantity picks the mode. A positive value is a proposed addition and fails
        /// when the option total plus quantity exceeds the maximum. Zero checks that the current
        /// total lies within minimum and maximum. A negative value always passes. For example, with
        /// min 1, max 2 and rows of 1 and 1: adding 1 gives 3 and fails, while 0 gives 2 and
        /// passes. An option with no product rows passes.
        /// </summary>
        private bool ValidateOption(PackageVisualModel optionItem, decimal quantity)
        {
            var all = this.optionList.Where(x => x.IsProduct && x.OptionID == optionItem.OptionID).ToList();

            if (all.Count() == 0)
                return true;

            var sum = all.Sum(x => x.Quantity) + quantity;

            if (quantity > 0 && sum > optionItem.PackageOption.MaximumQuantity)
                return false;

            if (quantity == 0)
                if (sum < optionItem.PackageOption.MinimumQuantity || sum > optionItem.PackageOption.MaximumQuantity)
                    return false;
            return true;
        }

        private void ShowProductDetail(PackageVisualModel item)
        {
            // The copy has its ingredient, preparation method and recipe lists set to null before
            // it is shown; the item's own Product is passed separately as well.
            var productClone = Static.Clone<ProductDto>(item.Product);
            productClone.AdditionalIngredients = null;
            productClone.PreparationMethods = null;
            productClone.RecipeIngredients = null;
            Static.NavigationService.NavigateToOrderProductDetail
            (
                this,
                productClone,
                null,
                item.Product,
                true,
                Translator.GetTranslation("AddProduct"),
                0,
                this.table,
                async (dialogResult, orderProductDetailView) =>
                {
                    // OK applies preparation, toppings and quantity to the row and fills Detail1
                    // and Detail2 with text for them. Toppings are set only when the dialog has a
                    // topping view with a view model. Cancel deselects the row. In both cases the
                    // header is rechecked and the modal is closed.
                    if (dialogResult == DialogResult.OK)
                    {
                        var preparation = orderProductDetailView.Preparation;

                        IEnumerable<ToppingItemDto>? toppings = null;
                        if (orderProductDetailView.ToppingView != null && orderProductDetailView.ToppingView.ViewModel != null)
                            toppings = ToppingViewModel.PrepareResult(item.Product.ToppingSchema, orderProductDetailView.ToppingView.ViewModel.Items);

                        if (orderProductDetailView.ViewModel.Quantity != null)
                            item.Quantity = orderProductDetailView.ViewModel.Quantity.Value;

                        item.Preparation = preparation;
                        item.ToppingList = toppings?.ToList();
                        item.Detail1 = Static.GetPreparation(preparation);
                        item.Detail2 = Static.GetToppings(toppings);
                    }
                    else
                        item.IsSelected = false;

                    ValidatePackageOption(item);
                    await App.Navigation.PopModalAsync(true);
                },
                q => !this.ValidateOption(item, q!.Value) ? Translator.GetTranslation("QuantityMustNotExceed") + " " + item.PackageOption.MaximumQuantity.ToString() : string.Empty
            );
        }

        private void ValidatePackageOption(PackageVisualModel optionItem)
        {
            var optionLabel = this.optionList.FirstOrDefault(x => !x.IsProduct && x.OptionID == optionItem.OptionID);

            if (optionLabel == null)
                return;
            
            // Requires an "accent" entry in the application resources. The header is accent when
            // the option's total is within its minimum and maximum, and blue otherwise.
            optionLabel.TextColor = this.ValidateOption(optionItem, 0) ? (Color)Application.Current.Resources["accent"] : Color.Blue;
        }

        /// <summary>
        /// An empty list passes. The checks run in order and stop at the first failure, so at most
        /// one of these messages is shown per call.
        /// </summary>
        public bool ValidateAll()
        {
            var result = true;

            if (this.optionList.Count == 0)
                return result;

            if (this.OptionsWithNothingSelectedCount() > 0)
            {
                MessageBox.Show(Translator.GetTranslation("ValidatePackageMessage"));
                result = false;
            }
            else if (this.OptionsWithToHighQuantitySelected() > 0)
            {
                MessageBox.Show(Translator.GetTranslation("OptionProductsNotMatchRequiredQuantity"));
                result = false;
            }
            else if (!this.ValidatePackageWithOption())
                result = false;

            return result;
        }

        /// <summary>
        /// Applies only to PackageWithSalePriceOnOption packages. A selected product fails when the
        /// option price exceeds its own price by more than that price. For example, product 10 and
        /// option 25 give a difference of 15 &gt; 10, which fails; option 18 gives 8, which passes.
        /// The first failure shows a message and ends the loop.
        /// </summary>
        public bool ValidatePackageWithOption()
        {
            var result = true;

            var checkProductList = this.optionList.Where(x => x.IsProduct && x.IsSelected).ToList();

            foreach (var li in checkProductList)
            {
                if (this.product.PackageSchema.ProductPackageType == ProductPackageType.PackageWithSalePriceOnOption)
                {
                    if (li.Product.SalePriceWithVAT < li.PackageOption.SalePriceWithVAT.Value)
                    {
                        decimal? ceva = li.PackageOption.SalePriceWithVAT - li.Product.SalePriceWithVAT;
                        if (ceva > li.Product.SalePriceWithVAT)
                        {
                            result = false;
                            MessageBox.ShowOnCurrentTask($"{Translator.GetTranslation("CannotIssueAnIncreaseMoreThan100PercentOnProduct")}, {li.Product.Name}");
                            break;
                        }
                    }
                }
            }


            return result;
        }

        /// <summary>
        /// Grouping by OptionNumber matches OptionID, because LoadData gives each distinct
        /// OptionNumber its own id. Header rows are excluded, so an option none of whose products
        /// were found forms no group and is not counted.
        /// </summary>
        private int OptionsWithNothingSelectedCount()
        {
            return this.optionList.Where(x => x.IsProduct).ToList().GroupBy(p => p.PackageOption.OptionNumber)
                .Select(g => new
                {
                    Option = g.Key,
                    SelectedCount = g.Where(x => x.IsSelected).Count()
                }).Where(x => x.SelectedCount == 0).Count();
        }

        /// <summary>
        /// Counts options whose total quantity falls outside the range in either direction, not
        /// only above it. The range runs from the smallest minimum to the largest maximum among the
        /// group's rows.
        /// </summary>
        private int OptionsWithToHighQuantitySelected()
        {
            return this.optionList.Where(x => x.IsProduct).ToList().GroupBy(p => p.PackageOption.OptionNumber)
                .Select(g => new
                {
                    Option = g.Key,
                    Quantity = g.Sum(P => P.Quantity),
                    MinQuantity = g.Min(x => x.PackageOption.MinimumQuantity),
                    MaxQuantity = g.Max(x => x.PackageOption.MaximumQuantity),
                }).Where(x => !(x.MinQuantity <= x.Quantity && x.Quantity <= x.MaxQuantity)).Count();
        }

        private Task OnChangeSelectedChairCommandExecute(object parameter)
        {
            // The table's proforma status is passed to the picker. Only OK updates SelectedChair,
            // through the property so that bindings are notified.
            Static.ShowChairSelection(selectedChair, table.Number ?? string.Empty, table.BillPaymentStatusTypeID == BillPaymentStatusType.Proforma, (dialogResult, result) =>
            {
                if (dialogResult == DialogResult.OK)
                    this.SelectedChair = result.Value;
            });
            return Task.CompletedTask;
        }

        private Task OnChangeCourseCommandExecute(object parameter)
        {
            Static.ShowOrderCourse(Translator.GetTranslation("Table") + " " + (this.table.Number ?? string.Empty), this.table.BillPaymentStatusTypeID == BillPaymentStatusType.Proforma, result =>
            {
                // A null result leaves the course unchanged. An id not found in
                // Static.OrderCourseList sets SelectedOrderCourse to null.
                if (result == null)
                    return;

                this.SelectedOrderCourse = Static.OrderCourseList.FirstOrDefault(x => x.PublicId == result);
            });
            return Task.CompletedTask;
        }
    }
}
