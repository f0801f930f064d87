using AsyncAwaitBestPractices;
using AsyncAwaitBestPractices.MVVM;
using brimelio.myCheckMobile.Exceptions;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Enums;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using brimelio.myCheckMobile.Views.Modals;
using Newtonsoft.Json;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using Xamarin.Essentials;
using static brimelio.myCheckMobile.Convertors.EnumConvertor;
using brimelio.myCheckMobile.Messages;
using brimelio.myCheckMobile.Views.Layout;
using System.Linq;
using Microsoft.AspNetCore.WebUtilities;
using System.Net.Http;
using DevExpress.XamarinForms.CollectionView;
using static brimelio.myCheckMobile.Helpers.Static;
#if APPCENTER
using Microsoft.AppCenter.Crashes;
#endif
using brimelio.myCheckMobile.Properties;

namespace brimelio.myCheckMobile.ViewModels
{
    public class OrderViewModel : BaseViewModel
    {
        List<OrderItemDto> orderProductList;
        public TableVisualModel Table { get; }
        IEnumerable<object> _producCategoryProductData;

        // Holds an order item again: adds a hidden, locked copy that reverses the held quantity
        // and a hidden, locked copy that orders the item anew.
        // If the item has a linked product group, its package or topping items are handled as well.
        private void AdjustHeldOrder(OrderItemVisualModel orderItem)
        {
            // Get order dto with matching Guid
            OrderItemDto orderDto = orderProductList.FirstOrDefault(x => x.PublicKey == orderItem.PublicKey);

            if (orderDto != null && orderDto.Quantity != 0)
            {
                var quantity = orderItem.ExtraQuantity ?? orderItem.Quantity;
                var orderDate = DateTime.Now;

                var heldOrder = Static.Clone<OrderItemDto>(orderDto);
                heldOrder.PublicKey = Guid.NewGuid();
                heldOrder.OrderTypeId = 4;
                heldOrder.Quantity = -1 * quantity;
                heldOrder.OrderDate = orderDate;
                heldOrder.IsLocked = true;
                heldOrder.IsNew = true;
                heldOrder.IsHidden = true;
                heldOrder.PrintingStatusTypeId = 1;

                orderProductList.Add(heldOrder);

                var order = Static.Clone<OrderItemDto>(orderDto);

                order.PublicKey = Guid.NewGuid();
                order.OrderTypeId = 0;
                order.OrderDate = orderDate;
                order.IsLocked = true;
                order.IsNew = true;
                order.IsHidden = true;
                order.PrintingStatusTypeId = 0;

                orderProductList.Add(order);

                if (orderDto.LinkedProductGroup.HasValue)
                {
                    if (orderDto.OrderLinkedProductGroupTypeID == 1)
                    {
                        AdjustHeldPackage(orderDto, quantity, orderDate);
                    }
                    else
                    {
                        AdjustHeldTopping(orderDto, quantity, orderDate);
                    }
                }
            }
        }


        // Holds the items of a package again: for each linked item it adds a hidden, locked copy
        // that reverses its quantity and a hidden, locked copy that orders it anew, each with a new order index.
        // Items that carry a topping principal have their toppings handled by AdjustHeldTopping.
        private void AdjustHeldPackage(OrderItemDto originalOrder, decimal quantity, DateTime orderDate)
        {
            foreach (var orderDto in orderProductList.Where(x => x.LinkedProductGroup == originalOrder.LinkedProductGroup
                                                          && (x.IsLinkedProductChild ?? true)
                                                          && !x.IsNew)
                                               .ToList())
            {
                var packageHeld = Static.Clone<OrderItemDto>(orderDto);
                packageHeld.VisualOrderCourseBaseId = originalOrder.VisualOrderCourseBaseId;
                packageHeld.ChairNo = originalOrder.ChairNo;
                packageHeld.OrderTypeId = 4;
                packageHeld.OrderIndex = GetLastOrderIndex() + 1;
                packageHeld.PublicKey = Guid.NewGuid();
                packageHeld.Quantity = -1 * orderDto.Quantity;
                packageHeld.OrderDate = orderDate;
                packageHeld.IsLocked = true;
                packageHeld.IsNew = true;
                packageHeld.IsHidden = true;
                packageHeld.OrderLinkedProductGroupTypeID = originalOrder.OrderLinkedProductGroupTypeID;
                packageHeld.LinkedProductGroup = originalOrder.LinkedProductGroup ?? null;
                packageHeld.IsLinkedProductChild = originalOrder.LinkedProductGroup != null ? true : null;
                packageHeld.PrintingStatusTypeId = 1;

                orderProductList.Add(packageHeld);

                var package = Static.Clone<OrderItemDto>(orderDto);
                package.VisualOrderCourseBaseId = originalOrder.VisualOrderCourseBaseId;
                package.ChairNo = originalOrder.ChairNo;
                package.OrderTypeId = 0;
                package.OrderIndex = GetLastOrderIndex() + 1;
                package.PublicKey = Guid.NewGuid();
                package.Quantity = orderDto.Quantity;
                package.OrderDate = orderDate;
                package.IsLocked = true;
                package.IsNew = true;
                package.IsHidden = true;
                package.OrderLinkedProductGroupTypeID = originalOrder.OrderLinkedProductGroupTypeID;
                package.LinkedProductGroup = originalOrder.LinkedProductGroup ?? null;
                package.IsLinkedProductChild = originalOrder.LinkedProductGroup != null ? true : null;
                package.PrintingStatusTypeId = 0;

                orderProductList.Add(package);

                if (orderDto.ToppingPrincipal != null)
                {
                    AdjustHeldTopping(orderDto, orderDto.Quantity, orderDate);
                }
            }
        }

        // Holds the toppings of an item again: for each linked item it adds a hidden, locked copy
        // that reverses its quantity and a hidden, locked copy that orders it anew, each with a new order index.
        // Inside a package only the toppings of the item's topping group are taken.
        private void AdjustHeldTopping(OrderItemDto originalOrder, decimal quantity, DateTime orderDate)
        {
            var toppingHelds = (originalOrder.OrderLinkedProductGroupTypeID == 1)
                ? orderProductList.Where(x => x.LinkedProductGroup.HasValue
                                              && x.LinkedProductGroup.Value == originalOrder.LinkedProductGroup
                                              && (x.IsLinkedProductChild ?? true)
                                              && !x.IsNew
                                              && x.ToppingItem != null
                                              && x.ToppingItem.Group == originalOrder.ToppingPrincipal?.Group)
                                     .ToList()
                : orderProductList.Where(x => x.LinkedProductGroup.HasValue
                                              && x.LinkedProductGroup.Value == originalOrder.LinkedProductGroup
                                              && (x.IsLinkedProductChild ?? true)
                                              && !x.IsNew)
                                     .ToList();

            foreach (var toppingHeld in toppingHelds)
            {
                var newHeldTopping = Static.Clone<OrderItemDto>(toppingHeld);
                newHeldTopping.VisualOrderCourseBaseId = originalOrder.VisualOrderCourseBaseId;
                newHeldTopping.OrderTypeId = 4;
                newHeldTopping.OrderIndex = GetLastOrderIndex() + 1;
                newHeldTopping.PublicKey = Guid.NewGuid();
                newHeldTopping.Quantity = -1 * toppingHeld.Quantity;
                newHeldTopping.OrderDate = orderDate;
                newHeldTopping.IsLocked = true;
                newHeldTopping.IsNew = true;
                newHeldTopping.IsHidden = true;
                newHeldTopping.OrderLinkedProductGroupTypeID = originalOrder.OrderLinkedProductGroupTypeID;
                newHeldTopping.LinkedProductGroup = originalOrder.LinkedProductGroup ?? null;
                newHeldTopping.IsLinkedProductChild = originalOrder.LinkedProductGroup != null ? true : null;
                newHeldTopping.PrintingStatusTypeId = 1;

                orderProductList.Add(newHeldTopping);

                var newTopping = Static.Clone<OrderItemDto>(toppingHeld);
                newTopping.VisualOrderCourseBaseId = originalOrder.VisualOrderCourseBaseId;
                newTopping.ChairNo = originalOrder.ChairNo;
                newTopping.OrderTypeId = 0;
                newTopping.OrderIndex = GetLastOrderIndex() + 1;
                newTopping.PublicKey = Guid.NewGuid();
                newTopping.Quantity = toppingHeld.Quantity;
                newTopping.OrderDate = orderDate;
                newTopping.IsLocked = true;
                newTopping.IsNew = true;
                newTopping.IsHidden = true;
                newTopping.OrderLinkedProductGroupTypeID = originalOrder.OrderLinkedProductGroupTypeID;
                newTopping.LinkedProductGroup = originalOrder.LinkedProductGroup ?? null;
                newTopping.IsLinkedProductChild = originalOrder.LinkedProductGroup != null ? true : null;
                newTopping.PrintingStatusTypeId = 0;

                orderProductList.Add(newTopping);
            }
        }

        // This function is used to hold or unhold a topping or a package order item and its child items.
        // It takes an OrderItemVisualModel object and a boolean flag as parameters.
        // It finds the corresponding order item DTO in the orderProductList collection and sets its IsHold property to the flag value.
        // It also finds all the child order item DTOs that have the same LinkedProductGroup as the order item DTO and sets their IsHold property to the flag value as well.
        private void HoldToppingPackage(OrderItemVisualModel orderItem, bool isHold)
        {
            var order = orderProductList.FirstOrDefault(x => x.PublicKey == orderItem.PublicKey);
            if (order == null)
                return;
            order.IsHold = isHold;
            foreach(var childOrder in orderProductList.Where(x => x.LinkedProductGroup == order.LinkedProductGroup && x.PublicKey != order.PublicKey).ToList())
            {
                childOrder.IsHold = isHold;
            }
        }

        // This function is used to find a product list model that matches a given condition.
        // It takes a generic function as a parameter that returns a boolean value for each model.
        // It iterates over the _producCategoryProductData collection and casts each item to LineItems<TModel> type.
        // It then uses LINQ to find the first model that satisfies the condition and returns a tuple of its index and value.
        // If no model matches the condition, it returns -1 and null as default values.
        private (int Index, TModel Model) FindProductListModel<TModel>(Func<TModel, bool> where)
        {
            var index = -1;
            foreach (var item in _producCategoryProductData)
            {
                index++;
                if (item is LineItems<TModel> productListModel)
                {
                    var product = productListModel.Items.FirstOrDefault(P => where(P));
                    if (product is not null)
                        return (index, product);
                }
            }
            return (-1, default);
        }

        async Task UnformatOrder()
        {
            if (await LocalTempOrderManager.GetLocalTempOrder(Table?.Number, orderProductList))
            {
                VisualOrderItems();
                ManageNewProductCount();
            }
            else
            {
                VisualOrderItems();
            }
        }
    }
}
