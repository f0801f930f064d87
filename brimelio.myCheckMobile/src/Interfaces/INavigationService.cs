/*
 * Navigation contract covering login, the area list, one area, ordering and its product dialogs,
 * settings, notifications, bill payment and section messages, plus lookup of pages by type.
 * Dialog-style methods report back through callbacks that receive a DialogResult and, for some of
 * them, the chosen value or the view itself.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Models;
using Xamarin.Forms;
using brimelio.myCheckMobile.ViewModels;
using brimelio.myCheckMobile.Views;

namespace brimelio.myCheckMobile.Interfaces
{
    public interface INavigationService
    {
        void NavigateToLoginPage();
        void NavigateToAreas();
        void NavigateToArea(AreaDto area);
        void NavigateToOrder(BaseViewModel parentViewModel, TableVisualModel table, AreaDto area);
        /// <summary>
        /// The callback gets the DialogResult with an optional quantity and Guid. extraValidation,
        /// when supplied, maps a candidate quantity to a string.
        /// </summary>
        void NavigateToOrderProductQuantity(ProductDto product, string title, decimal quantity, bool isNewOrder, TableVisualModel table, Action<DialogResult, decimal?, Guid?> callback, Func<decimal?, string> extraValidation = null);
        void NavigateToOrderProductPreparation(ProductDto product, string customMessage, ProductDto originalProduct, bool loadDefaults, Action<DialogResult, ProductDto, string> callback);
        /// <summary>
        /// The callback is asynchronous and also receives the detail view. showChair defaults to
        /// true and orderCourseBaseId to null.
        /// </summary>
        void NavigateToOrderProductDetail(BaseViewModel parentViewModel, ProductDto product, string customMessage, ProductDto originalProduct, bool loadDefaults, string title, short selectedChair, TableVisualModel table, Func<DialogResult, OrderProductDetailView, Task> callback, Func<decimal?, string> extraValidation = null, bool showChair = true, int? orderCourseBaseId = null);
        void NavigateToListSelectionView(IEnumerable<object> itemList, string title, string titleBar, Func<DialogResult, object, BaseView, Task> callback);
        void NavigateToChairSelectionView(short selectedChairNumber, string tableNumber, Action<DialogResult, short?> callback);
        void NavigateToTopping(ProductDto product, Dictionary<int, decimal> toppings, string title, Action<DialogResult, ToppingView> callback);
        void NavigateToPackage(BaseViewModel parentViewModel, ProductDto product, string title, short selectedChair, TableVisualModel table, Action<DialogResult, PackageView> callback, int? orderCourseBaseId = null);
        void NavigateToSettings();
        void NavigateToNotifications(string title, Action<DialogResult> callback = null, string tableNumber = null);
        void NavigateToBillPayment(BillDto bill, Func<DialogResult, Task> callback);
        void NavigateToSectionMessage(Guid billKey);
        /// <summary>
        /// Looks up a page of the given type in the modal stack. The next method does the same for
        /// the navigation stack.
        /// </summary>
        Page GetPageFromModalStack(Type pageType);
        Page GetPageFromNavigationStack(Type pageType);
    }
}
