using AsyncAwaitBestPractices.MVVM;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Models.Auth;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public partial class OrderViewModel : BaseViewModel
    {
        #region Methods

        private async Task OnSearchProductCommandExecute(object parameter)
        {
            // The latest text is kept in a field before the empty check, so clearing the box still
            // replaces what was stored for the next search.
            _filterInputText = parameter as string;

            if (string.IsNullOrEmpty(_filterInputText))
                return;

            // Debounce: each keystroke takes a new ticket and waits 500 ms. Only the call whose
            // ticket is still the latest runs the search, so fast typing filters once instead of
            // once per key.
            var currentIndex = Interlocked.Increment(ref _searchInterlockIndex);

            await Task.Delay(500);

            if (currentIndex != Interlocked.Read(ref _searchInterlockIndex))
                return;

            try
            {
                var filterWordArray = _filterInputText.Trim().Split(' ');

                if (filterWordArray.Count() == 0)
                    return;

                var categories = _profileProductCategories.AsQueryable();

                // Every word must appear in the name, case-insensitively, so "cola zero" matches
                // "Zero Cola" but not "Cola".
                foreach (var word in filterWordArray)
                    categories = categories.Where(x => x.Name.ToLower().Contains(word.ToLower()));

                _productCategoriesFound = categories.OrderBy(P => P.Name).ToList();

                // Products hidden from the POS are left out before filtering. Categories have no
                // such filter.
                var products = _productsAll.Where(x => x.IsInvisibleToPos == false).AsQueryable();

                foreach (var word in filterWordArray)
                    products = products.Where(x => x.Name.ToLower().Contains(word.ToLower()));

                _productsFound = products.OrderBy(x => x.Name).ToList();

                ProducCategoryProductDataRefresh();
            }
            finally
            {
                Interlocked.Exchange(ref _searchInterlockIndex, 0);
            }
        }

        private void OnClickQuantityCommandExecute(object parameter)
        {
            var order = parameter as OrderItemVisualModel;

            if (OrderIsLocked(order))
                return;

            // Toppings and package lines follow their parent's quantity, so they cannot be edited
            // on their own.
            if (order.ItemType == OrderItemVisualModel.ItemTypeEnum.Topping || order.ItemType == OrderItemVisualModel.ItemTypeEnum.ProductPackage)
                return;

            // New, unsent items have their quantity changed directly. Items already on the bill
            // keep their quantity: the change is recorded as ExtraQuantity on a selected row, with
            // an optional void reason.
            ShowOrderQuantity(order, (dialogResult, result, voidReasonKey) =>
            {
                if (dialogResult == DialogResult.OK)
                {
                    if (order.IsNew)
                    {
                        var db = orderProductList.FirstOrDefault(x => x.PublicKey == order.PublicKey && !order.IsHidden);

                        if (db != null)
                        {
                            ChangeOrderQuantity(db, result.Value);

                            VisualOrderItems();
                        }
                    }
                    else
                    {
                        order.IsSelected = true;
                        order.ExtraQuantity = result;

                        if (voidReasonKey.HasValue)
                            AddVoidReason(voidReasonKey.Value);
                    }
                }
            });
        }

        private void AddNewOrder(
            ProductDto product, decimal quantity, OrderPreparationExtensionDto preparation, IEnumerable<ToppingItemDto> toppingList, IEnumerable<PackageVisualModel> packageProductList = null,
            bool isPackageProduct = false, DateTime? orderDate = null, Guid? linkedProductGroup = null, int? optionIndex = null, int? optionOrderCourseBaseId = null, int? orderCourseBaseId = null,
            OrderDiscountDto orderDiscount = null)
        {
            if (!ValidateQuantityAdd(quantity, product))
                return;

            var publicKey = Guid.NewGuid();
            // The new line goes after the highest existing index, and its toppings take the next
            // indexes after it.
            var orderIndex = GetLastOrderIndex() + 1;

            var orderDbItem = new OrderItemDto
            {
                AuditBillSessionKey = productAuditBillSessionKey,
                ChairNo = selectedChair,
                OrderTypeId = default,
                OrderIndex = orderIndex,
                ProductId = product.PublicId,
                PublicKey = publicKey,
                Quantity = quantity,
                SalePriceWithVAT = product.SalePriceWithVAT,
                SalePriceCategoryBaseId = product.SalePriceCategoryBaseId,
                VatCategoryBaseId = product.VatCategoryId,
                WarehouseBaseId = product.WarehouseId,
                ProductName = product.Name,
                MeasureUnitSymbol = product.MeasureUnitSymbol,
                OrderDate = orderDate ??= DateTime.Now,
                OrderLinkedProductGroupTypeID = isPackageProduct ? (short)OrderLinkedProductGroupType.ProductPackage : null,
                OrderDiscount = orderDiscount,
                LinkedProductGroup = linkedProductGroup,
                IsNew = true
            };

            // Course precedence: an explicit course comes first, then the course currently
            // selected on screen if its id is not negative.
            if (orderCourseBaseId != null)
                orderDbItem.OrderCourseBaseId = orderDbItem.VisualOrderCourseBaseId = orderCourseBaseId;
            else if (selectedOrderCourse != null && selectedOrderCourse.PublicId >= 0)
                orderDbItem.OrderCourseBaseId = orderDbItem.VisualOrderCourseBaseId = selectedOrderCourse.PublicId;

            // A package option's course overrides only OrderCourseBaseId. VisualOrderCourseBaseId
            // keeps the parent's course, so the item is still shown under that heading.
            if (optionOrderCourseBaseId != default)
                orderDbItem.OrderCourseBaseId = optionOrderCourseBaseId;

            // Preparation is attached only if it holds at least one ingredient, method or custom
            // message. An empty preparation object is dropped.
            if (preparation is not null && ((preparation.AdditionalIngredients?.Count() > 0) || (preparation.PreparationMethods?.Count() > 0) || (preparation.RecipeIngredients?.Count() > 0) || !string.IsNullOrEmpty(preparation.CustomMessage)))
                orderDbItem.OrderPreparation = preparation;

            if (toppingList != null)
            {
                // Toppings share the parent's LinkedProductGroup; a new group is created when the
                // caller gives none. A package gets its own topping Group so that its toppings can
                // be told apart.
                orderDbItem.LinkedProductGroup = linkedProductGroup ?? Guid.NewGuid();
                orderDbItem.ToppingPrincipal = new OrderToppingPrincipalDto { DefaultDecreaseProductSalePrice = product.ToppingSchema != null && product.ToppingSchema.DefaultVoidAffectProductSalePrice, PieceCount = default, Group = isPackageProduct ? Guid.NewGuid() : (Guid?)null };
                orderDbItem.ToppingItem = null;
                orderDbItem.IsLinkedProductChild = false;
                orderDbItem.OrderLinkedProductGroupTypeID = (short)OrderLinkedProductGroupType.Product;

                AddToppings(toppingList, orderDbItem, orderIndex, isPackageProduct, product.ToppingSchema, isPackageProduct, optionIndex);
            }

            // A package child joins the group handed down by its package parent and records which
            // option it came from.
            if (isPackageProduct)
            {
                orderDbItem.OrderLinkedProductGroupTypeID = (short)OrderLinkedProductGroupType.ProductPackage;
                orderDbItem.LinkedProductGroup = linkedProductGroup;
                orderDbItem.IsLinkedProductChild = true;
                orderDbItem.OptionIndex = optionIndex;
            }

            // The parent is added before its package children, which the recursive calls below add
            // after it.
            orderProductList.Add(orderDbItem);

            if (packageProductList != null)
            {
                orderDbItem.OrderLinkedProductGroupTypeID = (short)OrderLinkedProductGroupType.ProductPackage;
                orderDbItem.LinkedProductGroup = Guid.NewGuid();
                orderDbItem.IsLinkedProductChild = false;

                // With prices set per option, the package line itself costs nothing and each
                // option carries its price.
                if (product.PackageSchema.ProductPackageType == ProductPackageType.PackageWithSalePriceOnOption)
                    orderDbItem.SalePriceWithVAT = decimal.Zero;

                foreach (var packageItem in packageProductList)
                {
                    // For example, a package quantity of 2 with an option quantity of 3 gives a
                    // child quantity of 6.
                    var productQuantity = product.Quantity * packageItem.Quantity;
                    OrderDiscountDto discount = default;

                    if (product.PackageSchema.ProductPackageType == ProductPackageType.PackageWithSalePriceOnOption)
                    {
                        discount = new OrderDiscountDto
                        {
                            ReasonKey = Shared.Helpers.Static.GlobalDefaultSalePricePerOptionPackageDiscount,
                            DiscountTypeID = (short)DiscountType.Cash,
                            DiscountValue = -(packageItem.Product.SalePriceWithVAT - packageItem.PackageOption.SalePriceWithVAT.Value) * productQuantity,
                            CreatedBy = Helpers.Static.CurrentUser.PublicKey,
                            CreatedOn = DateTime.Now
                        };
                        discount.SetDiscountValues(Math.Abs(packageItem.Product.SalePriceWithVAT * productQuantity));
                    }
                    else
                        packageItem.Product.SalePriceWithVAT = decimal.Zero;

                    AddNewOrder(
                        packageItem.Product,
                        productQuantity,
                        packageItem.Preparation,
                        packageItem.ToppingList,
                        null,
                        true,
                        orderDate,
                        orderDbItem.LinkedProductGroup,
                        packageItem.PackageOption.OptionNumber,
                        packageItem.PackageOption.OrderCourseBaseId,
                        default,
                        discount);
                }
            }

            // The local copy is saved only once the whole package tree is in the list, keyed by
            // table number.
            LocalTempOrderManager.SetLocalTempOrder(Table?.Number, orderProductList);

            VisualOrderItems();

            ManageNewProductCount();
        }

        private void AddToppings(IEnumerable<ToppingItemDto> toppingList, OrderItemDto parentItem, int lastOrderIndex, bool isMenu, ToppingSchemaDto toppingSchema, bool isPackageProduct = false, int? optionIndex = default)
        {
            // Toppings are being re-chosen, so new, unsent toppings from an earlier choice for the
            // same parent and group are removed first. Sent toppings stay.
            orderProductList.RemoveAll(x =>
                x.LinkedProductGroup.HasValue &&
                x.LinkedProductGroup == parentItem.LinkedProductGroup &&
                (x.IsLinkedProductChild ?? true) && x.IsNew &&
                x.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.Product &&
                x.ToppingItem?.Group == parentItem.ToppingPrincipal?.Group);

            foreach (var topping in toppingList)
            {
                // The index moves on even for skipped toppings, so indexes follow the position in
                // the list, not the number of rows added.
                lastOrderIndex++;

                // A default topping left at quantity 1 is part of the product as is, and a
                // non-default topping at 0 was not picked. Neither needs a row.
                if (topping.IsDefault && topping.Quantity == decimal.One)
                    continue;

                if (!topping.IsDefault && topping.Quantity == decimal.Zero)
                    continue;

                var salePriceWithVAT = isMenu ? topping.MenuSalePriceWithVAT.GetValueOrDefault(topping.Product.SalePriceWithVAT) : topping.ToppingSalePriceWithVAT.GetValueOrDefault(topping.Product.SalePriceWithVAT);

                var orderDbItem = new OrderItemDto()
                {
                    AuditBillSessionKey = productAuditBillSessionKey,
                    ChairNo = parentItem.ChairNo,
                    OrderCourseBaseId = parentItem.OrderCourseBaseId,
                    VisualOrderCourseBaseId = parentItem.VisualOrderCourseBaseId,
                    OrderTypeId = default,
                    OrderIndex = lastOrderIndex,
                    ProductId = topping.ProductId,
                    PublicKey = Guid.NewGuid(),
                    SalePriceWithVAT = salePriceWithVAT,
                    Quantity = parentItem.Quantity * topping.EligibleQuantity,
                    SalePriceCategoryBaseId = topping.Product.SalePriceCategoryBaseId,
                    VatCategoryBaseId = topping.Product.VatCategoryId,
                    WarehouseBaseId = topping.Product.WarehouseId,
                    ProductName = topping.Product.Name,
                    MeasureUnitSymbol = topping.Product.MeasureUnitSymbol,
                    OrderDate = parentItem.OrderDate,
                    OrderLinkedProductGroupTypeID = (short)(isPackageProduct ? OrderLinkedProductGroupType.ProductPackage : OrderLinkedProductGroupType.Product),
                    IsNew = true,
                    LinkedProductGroup = parentItem.LinkedProductGroup,
                    IsLinkedProductChild = true,
                    ToppingItem = new OrderToppingItemDto
                    {
                        Group = isPackageProduct ? parentItem.ToppingPrincipal.Group : default,
                        PieceNo = default,
                        IsSubstitute = false
                    },
                    OptionIndex = isPackageProduct ? optionIndex : default,
                };

                // A default topping set to 0 means it was removed, and this is written as a
                // negative row (-1 per parent unit).
                if (topping.IsDefault && topping.Quantity == decimal.Zero)
                {
                    orderDbItem.Quantity = -decimal.One * parentItem.Quantity; //Varsayılan topping'ler için eksi miktar girilecek.

                    // The removal lowers the price only when the schema allows it; otherwise the
                    // row is priced at zero.
                    if (toppingSchema != null && !toppingSchema.DefaultVoidAffectProductSalePrice)
                        orderDbItem.SalePriceWithVAT = decimal.Zero;
                }

                InsertOrderWithIndex(parentItem.OrderIndex, orderDbItem);

                orderProductList.Add(orderDbItem);
            }
        }

        private OrderItemVisualModel GetBaseVisualOrderItem(OrderItemDto order = null, bool isProduct = true)
        {
            var orderVisual = new OrderItemVisualModel(order);

            // Only product rows update the total when their selection changes. Preparation and
            // course rows are display-only.
            if (isProduct)
                orderVisual.PropertyChanged += BaseVisualOrderItem_PropertyChanged;

            return orderVisual;
        }

        private OrderItemVisualModel AddVisualOrderItemPreparation(OrderItemDto order)
        {
            if (order == null)
                return null;

            var preparationText = Static.GetPreparation(order.OrderPreparation);

            if (string.IsNullOrEmpty(preparationText))
                return null;

            var visual = GetBaseVisualOrderItem(order, false);
            // The preparation row reuses its order's PublicKey and index so that it sits with, and
            // is found with, that order.
            visual.PublicKey = order.PublicKey;
            visual.OrderIndex = order.OrderIndex;
            visual.ProductName = preparationText;
            visual.FormattedValue = string.Empty;
            visual.FormattedQuantity = string.Empty;
            visual.TextColor = Color.FromHex("#0A7BF7");
            visual.ItemType = OrderItemVisualModel.ItemTypeEnum.Preparation;
            visual.MeasureUnitSymbol = string.Empty;
            orderProductListVisual.Add(visual);

            return visual;
        }

        private OrderItemVisualModel AddVisualOrderItemCourse(OrderCourseDto orderCourse)
        {
            if (orderCourse == null)
                return null;

            var visual = GetBaseVisualOrderItem(null, false);
            visual.PublicKey = Guid.NewGuid();
            // Index -1 marks a course heading row, which belongs to no order.
            visual.OrderIndex = -1;
            visual.ProductName = orderCourse.Name;
            visual.FormattedValue = string.Empty;
            visual.FormattedQuantity = string.Empty;
            visual.TextColor = (Color)Application.Current.Resources["mainColor"];
            visual.FontAttributes = FontAttributes.Bold;
            visual.ItemType = OrderItemVisualModel.ItemTypeEnum.Course;
            orderProductListVisual.Add(visual);

            return visual;
        }

        private void BaseVisualOrderItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Static.ExecuteSafe(() =>
            {
                if (e.PropertyName == nameof(OrderItemVisualModel.IsSelected))
                    CalculateTotal();
            });
        }

        private void CalculateTotal()
        {
            var total = decimal.Zero;

            // With no rows, or no rows to count, Total keeps its previous value.
            if (orderProductListVisual == null || orderProductListVisual.Count == 0)
                return;

            List<OrderItemVisualModel> calculateItems = default;

            // Which rows count: selected rows if any are selected, else new rows while only new
            // orders are shown, else all rows. Linked children are left out here.
            if (orderProductListVisual.Any(x => x.IsSelected))
                calculateItems = orderProductListVisual.Where(x => x.IsSelected && x.HasValueForTotal && x.IsLinkedProductChild != true).ToList();
            else if (showNewProductOrder)
                calculateItems = orderProductListVisual.Where(x => x.IsNew && x.HasValueForTotal && x.IsLinkedProductChild != true).ToList();
            else
                calculateItems = orderProductListVisual.Where(x => x.HasValueForTotal && x.IsLinkedProductChild != true).ToList();

            if (calculateItems.Count == decimal.Zero)
                return;

            total = calculateItems.Sum(x => x.CalculatedAmount);

            //Indirimi yansıt
            if (currentBill.BillDiscount != null && currentBill.BillDiscount.DiscountAmountWithVAT != decimal.Zero)
                total += currentBill.BillDiscount.DiscountAmountWithVAT;

            // Toppings are left out above and added back through the group of each counted parent,
            // so they count only when their parent counts.
            foreach (var item in calculateItems)
            {
                var toppingItems = orderProductListVisual.Where(x => x.LinkedProductGroup.HasValue && x.LinkedProductGroup == item.LinkedProductGroup && (x.IsLinkedProductChild ?? true) && x.ItemType == OrderItemVisualModel.ItemTypeEnum.Topping).ToList();

                if (toppingItems.Count > decimal.Zero)
                    total += toppingItems.Sum(x => x.CalculatedAmount);
            }

            total += currentBill.ServiceChargeAmount.GetValueOrDefault();

            Total = total;
        }

        private void GetBillFromSelection(BillDto[] billList)
        {
            Static.NavigationService.NavigateToListSelectionView(billList, Translator.GetTranslation("SelectBill"), string.Empty, async (dialogResult, e, bv) =>
            {
                if (dialogResult == DialogResult.OK && e is BillDto)
                    await SelectionBillResult(e as BillDto);
                else
                    await SelectionBillClose();
            });
        }

        private async Task SelectionBillResult(BillDto bill)
        {
            const short modalCount = 2;

            // Both the bill list and the screen beneath it are closed before the chosen bill
            // opens. The first close is animated only when more than two modals are open, and the
            // delay lets it finish before the second one.
            await App.Navigation.PopModalAsyncSafe(animated: App.Navigation.ModalStack.Count > modalCount);
            await Task.Delay(App.GlobalAnimationDelay * 2);
            await App.Navigation.PopModalAsyncSafe();

            await NavigationService.ShowBillOrder(Table, bill);
        }

        private Task SelectionBillClose() => Static.ExecuteSafeAsync(async () =>
        {
            // Closing the list without a choice also closes the order screen through
            // ForceCloseAsync, if one is set.
            await App.Navigation.PopModalAsyncSafe();

            if (ForceCloseAsync != null)
                await ForceCloseAsync.Invoke();
        });

        #endregion Methods
    }
}
