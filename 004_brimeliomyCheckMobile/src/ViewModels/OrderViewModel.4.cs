using AsyncAwaitBestPractices;
using System.Linq;
using System.Net.Http;
using System.Collections.Generic;
using System;
using System.Windows.Input;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Shared.Services;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views.Popups;
using Xamarin.Forms;
using brimelio.myCheckMobile.CustomControls;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Models.ResponseApi;
using ZXing.Net.Mobile.Forms;
using ZXing;
using Com.OneSignal;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Services;

namespace brimelio.myCheckMobile.ViewModels
{
    public partial class OrderViewModel : BaseViewModel
    {
        private void AddVoidReason(Guid voidReasonKey)
        {
            OrderItemDto order = null;
            OrderItemDto orderVoid = null;
            OrderItemDto newOrderToVoid = null;

            var selectedOrders = orderProductListVisual.Where(x => x.IsSelected && x.IsProduct).ToList();
            var orderDate = DateTime.Now;
            foreach (var orderV in selectedOrders)
            {
                order = orderProductList.FirstOrDefault(x => x.PublicKey == orderV.PublicKey);
                if (order != null && order.Quantity != 0)
                {
                    // Looks for a void line already created in this session for the same item,
                    // product and reason, so repeated voids accumulate on one line instead of
                    // adding another.
                    orderVoid = orderProductList.FirstOrDefault(x => x.PublicKey == orderV.PublicKey && x.OrderTypeId == 2 && x.ReasonKey != null && x.ReasonKey == voidReasonKey && x.ProductId == orderV.ProductId && x.IsNew);
                    // ExtraQuantity, when set, is the quantity picked on screen to void. Otherwise
                    // the whole displayed quantity is voided.
                    var selectedAddedQuantity = orderV.ExtraQuantity ?? orderV.Quantity;

                    if (order.IsNew)
                    {
                        // Nothing remains after the void, so a line that was never sent is deleted
                        // outright rather than being offset by a void line.
                        if (orderV.Quantity - selectedAddedQuantity == 0)
                        {
                            #region void de um pacote todo ou de todos os itens do topping
                            if (order.LinkedProductGroup != null)
                            {
                                // A quantity of 0 makes both helpers remove every linked child of
                                // this group instead of scaling them.
                                VoidProductPackage(order, 0, true, 0, orderDate);
                                VoidToppings(order, 0, true, 0, orderDate);
                            }
                            #endregion

                            orderProductList.Remove(order);
                        }
                        else
                        {
                            #region void parcial de um pacote
                            if (order.LinkedProductGroup != null)
                                if (order.OrderLinkedProductGroupTypeID == 0)
                                {
                                    #region Void suplemento
                                    VoidToppings(order, orderV.Quantity - selectedAddedQuantity, true, order.Quantity, orderDate);
                                    #endregion
                                }
                                else if (order.OrderLinkedProductGroupTypeID == 1)
                                {
                                    #region Void package
                                    VoidProductPackage(order, orderV.Quantity - selectedAddedQuantity, true, order.Quantity, orderDate);
                                    #endregion
                                }
                            #endregion
                        }
                        // Unsent lines are reduced in place. Only sent lines get a separate
                        // negative void line.
                        order.Quantity = orderV.Quantity - selectedAddedQuantity;
                    }
                    else if (orderVoid != null)
                    {
                        #region void de um pacote
                        foreach (var childOrders in orderProductList.Where(x => x.LinkedProductGroup == orderVoid.LinkedProductGroup && x.IsLinkedProductChild.Value).ToList())
                        {
                            if (childOrders.IsNew)
                            {
                                // Worked example: a new child line of 6 whose parent view shows 3
                                // with 1 selected gives 6 + (1 * 6) / (3 - 1) = 9. The divisor is
                                // the parent's remaining quantity, so it is zero when the whole
                                // selection is voided.
                                childOrders.Quantity += (selectedAddedQuantity * childOrders.Quantity) / (orderV.Quantity - selectedAddedQuantity);
                            }
                            else
                            {
                                // For sent children the share is removed in proportion to the
                                // parent's stored quantity: selecting 1 of a parent of 2 with a
                                // child of 4 gives 4 - (1 * 4) / 2 = 2.
                                childOrders.Quantity += ((decimal)-1 * selectedAddedQuantity * childOrders.Quantity) / order.Quantity;
                            }
                        }
                        #endregion

                        orderVoid.Quantity += ((decimal)-1 * selectedAddedQuantity);
                        order.Quantity = orderV.Quantity - selectedAddedQuantity;
                    }
                    else
                    {
                        // A sent item is offset by a cloned line with OrderTypeId 2 and a negative
                        // quantity. It stays locked and hidden and keeps the chosen reason key.
                        newOrderToVoid = order.Clone();
                        newOrderToVoid.OrderTypeId = 2;
                        newOrderToVoid.Quantity = (decimal)-1 * selectedAddedQuantity;
                        newOrderToVoid.OrderDate = orderDate;
                        newOrderToVoid.IsLocked = true;
                        newOrderToVoid.IsNew = true;
                        newOrderToVoid.IsHidden = true;
                        newOrderToVoid.ReasonKey = voidReasonKey;
                        newOrderToVoid.PrintingStatusTypeId = 0;

                        #region void de um pacote ou de supplemento
                        if (order.LinkedProductGroup != null)
                            if (order.OrderLinkedProductGroupTypeID == 0)
                            {
                                #region Void suplemento
                                // The void copy is passed so its ReasonKey and ChairNo reach the
                                // child void lines. The original's quantity is still the base for
                                // scaling, because it is only changed below.
                                VoidToppings(newOrderToVoid, selectedAddedQuantity, false, order.Quantity, orderDate);
                                #endregion
                            }
                            else if (order.OrderLinkedProductGroupTypeID == 1)
                            {
                                #region Void package
                                VoidProductPackage(newOrderToVoid, selectedAddedQuantity, false, order.Quantity, orderDate);
                                #endregion
                            }
                        #endregion

                        // This must run after the package and topping helpers, since they divide
                        // by the pre-void order.Quantity.
                        order.Quantity = orderV.Quantity - selectedAddedQuantity;
                        orderProductList.Add(newOrderToVoid);
                    }
                }
            }
            // The visual list is rebuilt once after all selected items are processed, not per
            // item.
            VisualOrderItems();

            ManageNewProductCount();
        }

        private void VoidProductPackage(OrderItemDto originalOrder, decimal quantity, bool isNew, decimal originalQuantity, DateTime orderDate)
        {
            if (quantity == 0)
            {
                // Children whose IsLinkedProductChild is null are not treated as children here.
                // VoidToppings treats null as true.
                orderProductList.RemoveAll(x => x.LinkedProductGroup == originalOrder.LinkedProductGroup && (x.IsLinkedProductChild.HasValue ? x.IsLinkedProductChild.Value : false) && x.IsNew == isNew);
                return;
            }

            foreach (var productPackage in orderProductList.Where(x => x.LinkedProductGroup == originalOrder.LinkedProductGroup && (x.IsLinkedProductChild.HasValue ? x.IsLinkedProductChild.Value : false) && x.IsNew == isNew).ToList())
            {
                #region void em um pedido ainda nao enviado
                if (isNew)
                {
                    #region reduz a quantidade do pedido

                    // Gives each child line the voided quantity scaled by its ratio to the parent,
                    // negated. When originalQuantity is 0 the ratio falls back to 0 to avoid
                    // dividing by zero.
                    productPackage.Quantity = ((decimal)-1 * quantity) * (originalQuantity != 0 ? productPackage.Quantity / originalQuantity : 0);
                    #endregion
                }
                else
                {
                    #region item cancelado
                    var newPackageToVoid = productPackage.Clone();
                    newPackageToVoid.ChairNo = originalOrder.ChairNo;
                    newPackageToVoid.OrderTypeId = 2;
                    // Each void line is placed after the current last index so it sorts at the end
                    // of the order.
                    newPackageToVoid.OrderIndex = GetLastOrderIndex() + 1;
                    newPackageToVoid.PublicKey = Guid.NewGuid();
                    // Worked example: voiding 1 of a parent of 2 whose child holds 4 gives -1 * (4
                    // / 2) = -2.
                    newPackageToVoid.Quantity = ((decimal)-1 * quantity) * (originalQuantity != 0 ? productPackage.Quantity / originalQuantity : 0);
                    newPackageToVoid.OrderDate = orderDate;
                    newPackageToVoid.IsLocked = true;
                    newPackageToVoid.IsNew = true;
                    newPackageToVoid.IsHidden = true;
                    newPackageToVoid.ReasonKey = originalOrder.ReasonKey;
                    newPackageToVoid.OrderLinkedProductGroupTypeID = originalOrder.OrderLinkedProductGroupTypeID;
                    newPackageToVoid.LinkedProductGroup = originalOrder.LinkedProductGroup ?? default(Guid?);
                    newPackageToVoid.IsLinkedProductChild = originalOrder.LinkedProductGroup != null ? true : default(bool?); 
                    newPackageToVoid.PrintingStatusTypeId = 0;

                    // Subtracting the negative void quantity lowers the sent child. In the example
                    // above the child goes from 4 to 2.
                    productPackage.Quantity -= ((decimal)-1 * newPackageToVoid.Quantity);

                    if (newPackageToVoid.ToppingPrincipal != null)
                    {
                        // The topping void is built from the new package void line, so it inherits
                        // that line's chair and reason.
                        VoidToppings(newPackageToVoid, quantity, isNew, originalQuantity, orderDate);
                    }
                    #endregion

                    orderProductList.Add(newPackageToVoid);
                }
                #endregion
            }
        }

        private void VoidToppings(OrderItemDto originalOrder, decimal quantity, bool isNew, decimal originalQuantity, DateTime orderDate)
        {
            // For packages (type 1) only toppings in the same ToppingPrincipal group as the line
            // being voided are affected. Otherwise every child of the linked group is affected.
            var newItemForVoid = originalOrder.OrderLinkedProductGroupTypeID == 1;
            if (quantity == 0)
            {
                // With quantity 0, all linked children are removed whether new or sent, unlike
                // VoidProductPackage, which filters on isNew.
                orderProductList.RemoveAll(x => x.LinkedProductGroup.HasValue && x.LinkedProductGroup.Value == originalOrder.LinkedProductGroup && (x.IsLinkedProductChild.HasValue ? x.IsLinkedProductChild.Value : true));
                return;
            }

            List<OrderItemDto> toppingList;
            if (newItemForVoid)
            {
                toppingList = orderProductList.Where(x => x.LinkedProductGroup.HasValue && x.LinkedProductGroup.Value == originalOrder.LinkedProductGroup && (x.IsLinkedProductChild.HasValue ? x.IsLinkedProductChild.Value : true) && x.IsNew == isNew && x.ToppingItem != null && x.ToppingItem.Group == originalOrder.ToppingPrincipal?.Group).ToList();
            }
            else
            {
                toppingList = orderProductList.Where(x => x.LinkedProductGroup.HasValue && x.LinkedProductGroup.Value == originalOrder.LinkedProductGroup && (x.IsLinkedProductChild.HasValue ? x.IsLinkedProductChild.Value : true) && x.IsNew == isNew).ToList();
            }

            foreach (var topping in toppingList)
            {
                #region void em um pedido ainda nao enviado
                if (isNew)
                {
                    #region reduz a quantidade do pedido

                    topping.Quantity = ((decimal)-1 * quantity) * (originalQuantity != 0 ? topping.Quantity / originalQuantity : 0);
                    #endregion
                }
                else
                {
                    #region item cancelado
                    var newToppingToVoid = topping.Clone();
                    newToppingToVoid.OrderCourseBaseId = originalOrder.OrderCourseBaseId;
                    newToppingToVoid.VisualOrderCourseBaseId = originalOrder.VisualOrderCourseBaseId;
                    newToppingToVoid.ChairNo = originalOrder.ChairNo;
                    newToppingToVoid.OrderTypeId = 2;
                    newToppingToVoid.OrderIndex = GetLastOrderIndex() + 1;
                    newToppingToVoid.PublicKey = Guid.NewGuid();
                    // Uses the same proportional rule as the package void: the voided quantity
                    // times the topping's share of the parent quantity, negated.
                    newToppingToVoid.Quantity = ((decimal)-1 * quantity) * (originalQuantity != 0 ? topping.Quantity / originalQuantity : 0);
                    newToppingToVoid.OrderDate = orderDate;
                    newToppingToVoid.IsLocked = true;
                    newToppingToVoid.IsNew = true;
                    newToppingToVoid.IsHidden = true;
                    newToppingToVoid.ReasonKey = originalOrder.ReasonKey;
                    newToppingToVoid.OrderLinkedProductGroupTypeID = originalOrder.OrderLinkedProductGroupTypeID;
                    newToppingToVoid.LinkedProductGroup = originalOrder.LinkedProductGroup ?? default(Guid?);
                    newToppingToVoid.IsLinkedProductChild = originalOrder.LinkedProductGroup != null ? true : default(bool?);
                    newToppingToVoid.PrintingStatusTypeId = 0;

                    topping.Quantity -= ((decimal)-1 * newToppingToVoid.Quantity);

                    orderProductList.Add(newToppingToVoid);
                    #endregion
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns each product's quantity in the linked group per one unit of the parent. Products
        /// whose summed quantity is negative are reported as 0.
        /// </summary>
        private Dictionary<int, decimal> GetToppingsFromOrder(OrderItemDto order)
        {
            var productList = new Dictionary<int, decimal>();
            List<OrderItemDto> productPackage;
            if (order.IsNew)
            {
                productPackage = orderProductList.Where(x => x.LinkedProductGroup.HasValue && x.LinkedProductGroup.Value == order.LinkedProductGroup && (x.IsLinkedProductChild.HasValue ? x.IsLinkedProductChild.Value : true) && x.IsNew).ToList();
            }
            else
            {
                productPackage = orderProductList.Where(x => x.LinkedProductGroup.HasValue && x.LinkedProductGroup.Value == order.LinkedProductGroup && (x.IsLinkedProductChild.HasValue ? x.IsLinkedProductChild.Value : true) && !x.IsNew).ToList();
            }

            foreach (var pack in productPackage)
            {
                // Void lines carry negative quantities, so summing them per ProductId nets out
                // what was already voided.
                if (productList.Keys.Contains(pack.ProductId))
                {
                    productList[pack.ProductId] += pack.Quantity;
                }
                else
                {
                    productList.Add(pack.ProductId, pack.Quantity);
                }
            }

            foreach (var prod in productList.ToList())
            {
                if (prod.Value < 0)
                {
                    productList[prod.Key] = 0;
                }
                else
                {
                    // Divides by the parent's quantity. A parent quantity of 0 here throws
                    // DivideByZeroException for any non-negative total.
                    productList[prod.Key] = productList[prod.Key] / order.Quantity;
                }
            }
            return productList;
        }

        private void ChangeOrderQuantity(OrderItemDto order, decimal newQuantity)
        {
            // Only unsent regular lines (OrderTypeId 0) are rescaled. The parent itself matches
            // through PublicKey, and the operator precedence makes the group test apply only when
            // the parent has a group.
            foreach (var childOrder in orderProductList.Where(x => (x.LinkedProductGroup == order.LinkedProductGroup && order.LinkedProductGroup != null || x.PublicKey == order.PublicKey) && x.IsNew && x.OrderTypeId == 0).ToList())
            {
                // The ratio must be taken before order.Quantity is overwritten below. A zero
                // parent leaves the children unchanged.
                if (order.Quantity != 0)
                {
                    var multiplier = childOrder.Quantity / order.Quantity;
                    childOrder.Quantity = newQuantity * multiplier;
                }
            }
            order.Quantity = newQuantity;
        }

        private void ChangeOrderCourse(OrderItemDto order, int? orderCourseId)
        {
            foreach (var childOrder in orderProductList.Where(x => x.LinkedProductGroup == order.LinkedProductGroup && order.LinkedProductGroup != null || x.PublicKey == order.PublicKey).ToList())
            {
                // The real course moves only when it still matched the displayed course, so a line
                // whose course differed from its display keeps its real course.
                if (childOrder.OrderCourseBaseId == childOrder.VisualOrderCourseBaseId)
                {
                    childOrder.OrderCourseBaseId = orderCourseId;
                }
                childOrder.VisualOrderCourseBaseId = orderCourseId;
            }

            order.OrderCourseBaseId = orderCourseId;
            order.VisualOrderCourseBaseId = orderCourseId;
        }

        private void InsertOrderWithIndex(int beforeIndex, OrderItemDto order)
        {
            // This query is deferred, so it runs on the loop below, before any index is changed.
            // Lines already above beforeIndex are shifted up by one, keeping their order.
            var greaterOrders = orderProductList.OrderBy(x => x.OrderIndex).Where(x => x.OrderIndex > beforeIndex);

            var newIndex = beforeIndex + 1;
            // The inserted line takes beforeIndex + 1. For example, inserting after 3 with
            // existing 4 and 5 gives new = 4, and 4 and 5 become 5 and 6.
            order.OrderIndex = newIndex++;

            foreach (var greaterOrder in greaterOrders)
            {
                greaterOrder.OrderIndex = newIndex++;
            }
        }

        private string GetProductCategoryPath(ProductCategoryDto productCategory)
        {
            var productCategoryLblString = Translator.GetTranslation("Categories");

            var parents = productCategory?.ParentsCategoryNodeText(true);
            if (parents != null && parents.Length > 0)
            {
                var productParentsCategories = _productCategoriesAll.Where(x => parents.Contains(x.CategoryNodeText)).OrderBy(x => x.CategoryLevel);

                // Finds the first ancestor, in level order, that is also in the profile's category
                // list. The path is shown only from that ancestor down.
                var firstCategory = productParentsCategories
                    .Join(_profileProductCategories
                        , p => p.CategoryNodeText
                        , f => f.CategoryNodeText
                        , (p, f) => { return f; })
                    .FirstOrDefault();

                if (firstCategory != null)
                {
                    // Node texts of deeper categories are longer, so ordering by length lists the
                    // path from the top down.
                    var filteredCategories = productParentsCategories.Where(x => x.CategoryNodeText.Length >= firstCategory.CategoryNodeText.Length);
                    var strSubCategory = string.Join("\\", filteredCategories.OrderBy(x => x.CategoryNodeText.Length).Select(x => x.Name));

                    productCategoryLblString += string.IsNullOrEmpty(strSubCategory) ? "" : ("\\" + strSubCategory);
                }
            }
            else
            {
                // A category with no parents shows just its own name after the "Categories" label.
                productCategoryLblString += productCategory != null ? "\\" + productCategory?.Name : "";
            }

            return productCategoryLblString;
        }

        private void ProcessHeldOrder()
        {
            var heldOrders = orderProductListVisual.Where(x => x.ItemType == OrderTypeEnum.Product && x.PrintingStatusTypeId == -1 && !x.IsNew);

            // If any held item is locked, nothing is adjusted at all. The check is done in full
            // before the changes so they are never applied in part.
            foreach (var item in heldOrders)
            {
                if (OrderIsLocked(item))
                {
                    return;
                }
            }

            foreach (var item in heldOrders)
            {
                AdjustHeldOrder(item);
            }
        }
    }
}
