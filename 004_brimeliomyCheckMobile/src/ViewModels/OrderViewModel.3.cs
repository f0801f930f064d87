using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Helpers;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using DevExpress.XamarinForms.CollectionView;

namespace brimelio.myCheckMobile.ViewModels {
    public partial class OrderViewModel : BaseViewModel {

        /// <summary>
        /// Returns null, after showing a message, when nothing is selected, when several items are
        /// selected but one is required, or when any selected item was already sent. Callers must
        /// check for null.
        /// </summary>
        IEnumerable<OrderItemVisualModel> GetOrderSelection(bool getSingle) {
            if (OrderProductListVisual.Where(x => x.IsSelected).Count() == 0) {
                MessageBox.ShowOnCurrentTask(Translator.GetTranslation("SelectedNoOrder"));
                return null;
            }
            if (OrderProductListVisual.Where(x => x.IsSelected).Count() > 1 & getSingle) {
                MessageBox.ShowOnCurrentTask(Translator.GetTranslation("SelectedOrderSeveralProducts"));
                return null;
            }
            if (OrderProductListVisual.Any(x => x.IsSelected && x.IsNew == false)) {
                MessageBox.ShowOnCurrentTask(Translator.GetTranslation("SelectedOrderAlreadySent"));
                return null;
            }

            return OrderProductListVisual.Where(x => x.IsSelected);
        }

        async Task OnVoidCommandExecute(object parameter) {
            if (!orderProductListVisual.Any(x => x.IsSelected))
                return;
            var order2 = orderProductListVisual.FirstOrDefault(x => x.IsLocked);
            if (order2 != null && OrderIsLocked(order2))
                return;
            // If no selected item is an already sent product, the void happens at once with an
            // empty reason and no reason dialog.
            if (!orderProductListVisual.Any(x => x.IsSelected && !x.IsNew && x.IsProduct)) {
                AddVoidReason(Guid.Empty);
                return;
            }

            // A null result means the dialog was cancelled, and nothing is voided.
            await Helpers.Static.ShowVoidReason(Translator.GetTranslation("Table") + " " + table.Number, table.BillPaymentStatusTypeID == BillPaymentStatusType.Proforma, result => {
                if (result == null)
                    return Task.CompletedTask;
                AddVoidReason((Guid)result);
                return Task.CompletedTask;
            });
        }

        void OnChairCommandExecute(object parameter) {
            var order = parameter as OrderItemVisualModel;
            if (OrderIsLocked(order))
                return;
            if (!order.IsNew) {
                MessageBox.Show(Translator.GetTranslation("UseMyCheckForOperationMessage"));
                return;
            }

            Static.ShowChairSelection(order.ChairNo, table.Number ?? string.Empty, table.BillPaymentStatusTypeID == BillPaymentStatusType.Proforma, (dialogResult, result) => {
                if (dialogResult == DialogResult.OK && order != null) {
                    // Only the row with order type 0 for this key gets the new chair; the visual
                    // item is updated together with it so both stay in step.
                    var orderItem = orderProductList.FirstOrDefault(x => x.PublicKey == order.PublicKey && x.OrderTypeId == 0);
                    if (orderItem != null) {
                        orderItem.ChairNo = result.Value;
                        order.ChairNo = result.Value;
                    }
                }
            });
        }

        void OnChangeSelectedChairCommandExecute(object parameter) {
            Static.ShowChairSelection(selectedChair, table.Number, table.BillPaymentStatusTypeID == BillPaymentStatusType.Proforma, (dialogResult, result) => {
                if (dialogResult == DialogResult.OK) {
                    SelectedChair = result.Value;
                }
            });
        }

        void OnChangeCourseCommandExecute(object parameter) {
            // A non-null parameter means the chosen course becomes the default course for later
            // items, instead of moving the selected items.
            var setSelected = parameter != null;
            if (BillIsLocked)
                return;
            if (setSelected == false) {
                if (orderProductListVisual.Any(x => x.IsSelected && x.IsNew == true) == false)
                    return;
            }

            Static.ShowOrderCourse(Translator.GetTranslation("Table") + " " + table.Number, table.BillPaymentStatusTypeID == BillPaymentStatusType.Proforma, result => {
                if (result == null)
                    return;
                if (setSelected) {
                    SelectedOrderCourse = Static.OrderCourseList.FirstOrDefault(x => x.PublicId == result);
                }
                else {
                    OrderItemDto order = null;
                    // Only new product rows are moved; their toppings are left to
                    // ChangeOrderCourse.
                    foreach (var curOrder in orderProductListVisual.Where(x => x.IsSelected && x.IsNew == true && x.ItemType == OrderItemVisualModel.ItemTypeEnum.Product)) {
                        order = orderProductList.FirstOrDefault(x => x.PublicKey == curOrder.PublicKey);
                        if (order != null)
                            ChangeOrderCourse(order, result);
                    }
                }
                VisualOrderItems();
            });
        }


        void OnAddProductCommandExecute(object parameter) {
            // After a proforma bill, repeating an item needs the modify-after-proforma privilege.
            if (table.BillPaymentStatusTypeID == BillPaymentStatusType.Proforma && Static.UserHasPrivilege(PrivilegeActionType.AllowModifyOrderAfterProforma, "PrivilegeAllowModifyOrderAfterProforma", false) == false)
                return;
            var orderV = parameter as OrderItemVisualModel;
            if (OrderIsLocked(orderV) || BillIsLocked)
                return;
            var product = _productsAll.FirstOrDefault(x => x.PublicId == orderV.ProductId);
            var quantity = product?.DefaultOrderQuantity ?? 1;
            if (ValidateQuantityAdd(quantity, product) == false)
                return;
            var order = orderProductList.FirstOrDefault(x => x.PublicKey == orderV.PublicKey);
            // A zero quantity stops the repeat here, which also keeps the proportional update
            // below from dividing by zero.
            if (order.Quantity == 0 || orderV.Quantity == 0)
                return;
            // A new, unsent item is increased in place; a sent item is repeated as a new unsent
            // copy with its children.
            if (orderV.IsNew && order != null) {
                foreach (var orderToppingOrLinkedProduct in orderProductList.Where(x => x.ParentPublicKey == order.PublicKey).ToList()) {
                    // Each topping or linked child grows in proportion to its parent before the
                    // parent's quantity changes, because the ratio uses the old parent quantity.
                    // For example, parent 2, topping 4, adding 1 gives topping 4 + 1*4/2 = 6, then
                    // parent 3.
                    orderToppingOrLinkedProduct.Quantity += quantity * orderToppingOrLinkedProduct.Quantity / order.Quantity;
                    orderToppingOrLinkedProduct.OrderDate = DateTime.Now;
                }
                order.Quantity += quantity;
            }
            else {
                var orderDate = DateTime.Now;
                bool isLockingGroup = order.OrderLinkedProductGroupTypeID == 1;

                // New rows are numbered after the current highest index, so the repeated item and
                // its children follow everything already in the order, in that sequence.
                int orderIndex = GetLastOrderIndex() + 1;
                var newOrder = order.Clone();
                newOrder.PublicKey = Guid.NewGuid();
                newOrder.OrderIndex = orderIndex;
                newOrder.Quantity = quantity;
                newOrder.OrderDate = orderDate;
                newOrder.IsNew = true;
                // The copy gets its own linked group so it is not tied to the original's group or
                // its lock state; the children below join the copy's group.
                newOrder.LinkedProductGroup = (order.LinkedProductGroup != null) ? Guid.NewGuid() : (Guid?)null;
                newOrder.IsLinkedProductChild = (order.LinkedProductGroup != null) ? false : (bool?)null;
                newOrder.PrintingStatusTypeId = (short)PrintingStatusType.NotPrinted;
                // Type 1 groups always get a fresh group key, even when the source had none.
                if (isLockingGroup) {
                    newOrder.LinkedProductGroup = Guid.NewGuid();
                }
                orderProductList.Add(newOrder);
                orderIndex++;
                foreach (var curOrder in orderProductList.Where(x => x.ParentPublicKey == order.PublicKey).ToList()) {
                    var childOrder = curOrder.Clone();
                    // A copied child keeps the child-to-parent ratio of the source. For example,
                    // parent 2, child 4, repeating 1 gives the child 1 * (4/2) = 2.
                    childOrder.Quantity = quantity * (order.Quantity != 0 ? curOrder.Quantity / order.Quantity : 0);
                    childOrder.OrderIndex = orderIndex;
                    childOrder.PublicKey = Guid.NewGuid();
                    childOrder.OrderDate = orderDate;
                    childOrder.IsNew = true;
                    childOrder.IsLocked = false;
                    childOrder.LinkedProductGroup = newOrder.LinkedProductGroup;
                    childOrder.PrintingStatusTypeId = (short)PrintingStatusType.NotPrinted;
                    orderProductList.Add(childOrder);
                    orderIndex++;
                }
            }

            VisualOrderItems();
            SelectLastOrder?.Invoke();
        }

        void OnChangeToppingsCommandExecute() {
            var selected = GetOrderSelection(true);
            if (selected == null)
                return;
            var selectedOrder = selected.FirstOrDefault();
            // Items in a type 1 linked group cannot have their toppings changed.
            if (selectedOrder == null || selectedOrder.OrderLinkedProductGroupTypeID == 1)
                return;
            var product = _productsAll.FirstOrDefault(x => x.PublicId == selectedOrder.ProductId);
            if (product == null)
                return;
            // The product is cloned so that setting the quantity does not change the shared
            // catalog entry.
            product = product.Clone();
            product.Quantity = selectedOrder.Quantity;
            var originalOrder = orderProductList.FirstOrDefault(x => x.PublicKey == selectedOrder.PublicKey);
            if (originalOrder == null)
                return;
            Static.NavigationService.NavigateToTopping(product, GetToppingsFromOrder(originalOrder), Translator.GetTranslation("ToppingsLabel"), async (dialogResult, view) => {
                if (dialogResult == DialogResult.OK) {
                    if (selectedOrder == null || product == null)
                        return;
                    // Only unsent items take the new toppings and quantity; for sent items the
                    // list is only redrawn.
                    if (selectedOrder.IsNew) {
                        originalOrder.Quantity = product.Quantity;
                        var toppings = ToppingViewModel.PrepareResult(product.ToppingSchema, view.ViewModel.Items);
                        AddToppings(toppings, originalOrder, GetLastOrderIndex(), false, product.ToppingSchema);
                    }
                    VisualOrderItems();
                }
                // The topping page is closed whether the dialog was confirmed or cancelled.
                await App.Navigation.PopModalAsync(!Settings.IsCompatibilityModeSettings);
            });
        }

        bool OrderIsLocked(OrderItemVisualModel order) {
            if (order == null)
                return true;
            if (order.IsLocked) {
                MessageBox.Show(Translator.GetTranslation("OrderIsLocked") + order.LockingReason, "");
                return true;
            }
            OrderToppingPackageIsLocked(order);
            return false;
        }

        bool OrderToppingPackageIsLocked(OrderItemVisualModel orderItem) {
            var order = orderProductList.FirstOrDefault(x => x.PublicKey == orderItem.PublicKey);
            // For type 1 packages, topping rows are ignored when looking for a locked member, so
            // only the package's products can lock it.
            var lockedOrder = order.OrderLinkedProductGroupTypeID == 1
                ? orderProductList.FirstOrDefault(x => x.LinkedProductGroup != null && x.LinkedProductGroup == order.LinkedProductGroup && (x.IsLinkedProductChild ?? true) && x.ToppingItem == null && x.IsLocked)
                : orderProductList.FirstOrDefault(x => x.LinkedProductGroup != null && x.LinkedProductGroup == order.LinkedProductGroup && (x.IsLinkedProductChild ?? true) && x.IsLocked);
            if (lockedOrder != null) {
                MessageBox.Show(Translator.GetTranslation("OrderIsLocked") + lockedOrder.LockingReason, "");
                return true;
            }
            return false;
        }

        int GetLastOrderIndex() {
            var orderIndex = 0;
            // On an empty list the last index is 0, so the first added row gets index 1.
            if (orderProductList.Count > 0)
                orderIndex = orderProductList.Max(x => x.OrderIndex);
            return orderIndex;
        }

        void DisposeVisualItemList() {
            if (orderProductListVisual == null || orderProductListVisual.Count == 0)
                return;

            // Handlers are detached before the list is dropped so the old items no longer raise
            // updates into this view model.
            Parallel.ForEach(orderProductListVisual, item => {
                item.PropertyChanged -= BaseVisualOrderItem_PropertyChanged;
            });
            // Setting the list to null makes the new product count fall back to 0 until the list
            // is built again.
            orderProductListVisual = null;
        }

        public int NewProductsCount {
            get => _newProductsCount;
            set => SetProperty(ref _newProductsCount, value);
        }
        void ManageNewProductCount() {
            if (orderProductListVisual == null)
                NewProductsCount = 0;
            else {
                // Only product rows are counted, so toppings and linked extras do not raise the
                // badge.
                NewProductsCount = (short?)(orderProductListVisual?.Count(x => x.IsNew && x.ItemType == OrderItemVisualModel.ItemTypeEnum.Product)) ?? 0;
            }
            OnNewProductCountChanged?.Invoke(_newProductsCount);

            foreach (var item in orderProductList.Where(P => P.IsNew).GroupBy(P => P.ProductId).Select(P => new { ProductId = P.Key, Quantity = P.Sum(S => S.Quantity) })) {
                var product = _productsAll.Find(x => x.PublicId == item.ProductId);
                // SessionCount is in units of the default order quantity, and the cast truncates.
                // For example, quantity 3 with default 1.5 gives 2, and quantity 2.5 with default
                // 1 gives 2.
                product.SessionCount = (int)(item.Quantity / (product.DefaultOrderQuantity ?? 1));
            };
        }
        bool ValidateQuantityAdd(decimal quantity, ProductDto product) {
            var result = true;
            // Products without a stock limit, or unknown products, are never restricted.
            if (product == null || !product.QuantityStock.HasValue)
                return true;
            decimal productSessionOrderCount = 0;
            var sessionOrderList = orderProductListVisual.AsParallel().Where(x => x.IsNew && (short)x.ItemType == (short)OrderItemVisualModel.ItemTypeEnum.Product && x.ProductId == product.PublicId).ToList();
            if (sessionOrderList.Count > 0)
                productSessionOrderCount = sessionOrderList.Sum(x => x.Quantity);

            // Stock is compared with all new, unsent quantities of this product plus the amount
            // being added. For example, stock 5, already ordered 4, adding 2 is rejected.
            if ((productSessionOrderCount + quantity) > product.QuantityStock.Value) {
                result = false;
                MessageBox.Show(Translator.GetTranslation("ProductStockExceedMessage") + Environment.NewLine + product.MeasureUnitSymbol + " " + product.QuantityStock.Value.ToString("n2"));
            }
            return result;
        }

    }
}
