/*
 * Builds the app's screens and shows them through App.RootPage.SetContent. Most screens wrap a
 * content view in a BaseView shell and set the shell's OnOkAsync and OnReturnAsync so the caller's
 * callback receives the result, then show the shell modally. The order, product-detail and package
 * screens go through NavigateTo instead. NavigateTo disables the parent view model while its
 * screen is built and shown, re-enables it when the screen disappears, and disposes the shell's
 * disposables on close. Handlers often clear their captured view variable after a result is
 * delivered, which changes what a later button press reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views.Tablet;
using brimelio.myCheckMobile.ViewModels;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Views
{
    public class NavigationService : INavigationService
    {
        /// <summary>
        /// Tags each screen for BaseView.SetContent; the notifications screen reuses ListSelection
        /// rather than a tag of its own.
        /// </summary>
        public enum ContentType
        {
            None,
            Areas,
            Area,
            Order,
            OrderProductDetail,
            Settings,
            ListSelection,
            OrderProductQuantity,
            OrderProductPreparation,
            ChairSelection,
            Topping,
            Package,
            BillPayment,
            SectionMessage
        }

        /// <summary>
        /// The areas screen is set directly, non-modal, with no BaseView shell around it.
        /// </summary>
        public void NavigateToAreas()
        {
            var areasView = new AreasView();
            App.RootPage.SetContent(areasView, false);
        }

        public void NavigateToArea(AreaDto area)
        {
            var baseView = new BaseView();
            ContentView contentView;
            // Tablets get Tablet.AreaView and phones get AreaView; both are built with the same
            // shell and area.
            if (Helpers.Static.IsTablet)
                contentView = new Tablet.AreaView(baseView, area);
            else
                contentView = new AreaView(baseView, area);

            baseView.SetContent(contentView, ContentType.Area, false, BaseView.ToolbarType.None);
            App.RootPage.SetContent(baseView, false);
        }

        public void NavigateToLoginPage()
        {
            // Returns early when a LoginView is already on the modal stack, so repeated calls do
            // not stack a second login page.
            if (GetPageFromModalStack(typeof(LoginView)) != null)
                return;
            App.RootPage.SetContent(new LoginView());
        }

        public void NavigateToOrder(BaseViewModel parentViewModel, TableVisualModel table, AreaDto area)
        {
            // Routed through NavigateTo so the parent view model stays disabled while the order
            // screen is open.
            NavigateTo(baseView =>
            {
                OrderView contentView = new OrderView(table, area, baseView);
                // The last argument loads the order data; it is queued on the main thread through
                // BeginInvokeOnMainThreadSafeAsync rather than awaited here.
                baseView.SetContent(contentView, ContentType.Order, false, BaseView.ToolbarType.ProductSave, () =>
                {
                    Helpers.Static.BeginInvokeOnMainThreadSafeAsync(contentView.viewModel.LoadDataWithNotification);
                });
            }, true, parentViewModel);
        }

        /// <summary>
        /// Opens the order screen again on one chosen bill of the table.
        /// </summary>
        public static async Task ShowBillOrder(TableVisualModel table, BillDto bill)
        {
            // Picks the area whose PublicKey equals bill.AreaKey; if GetAreas returns null or
            // nothing matches, area is null and is passed on to OrderView as null.
            var area = (await Services.DataService.GetAreas())?.FirstOrDefault(x => x.PublicKey == bill.AreaKey);
            ((NavigationService)Helpers.Static.NavigationService).NavigateTo(baseView =>
            {
                OrderView contentView = new OrderView(table, area, baseView);
                baseView.SetContent(contentView, ContentType.Order, false, BaseView.ToolbarType.ProductSave, () =>
                {
                    // ChosenBill is assigned before the load is queued, so the load sees the
                    // chosen bill.
                    contentView.viewModel.ChosenBill = bill;
                    Helpers.Static.BeginInvokeOnMainThreadSafeAsync(contentView.viewModel.LoadDataWithNotification);
                });
            }, true, null);
        }

        public void NavigateToOrderProductQuantity(ProductDto product, string title, decimal quantity, bool isNewOrder, TableVisualModel table, Action<DialogResult, decimal?, Guid?> callback, Func<decimal?, string> extraValidation = null)
        {
            var baseView = new BaseView
            {
                Title = title
            };
            var view = new OrderProductQuantityView(product, title, quantity, isNewOrder, baseView, table);
            view.ViewModel.ExtraValidation = extraValidation;
            baseView.OnOkAsync = () =>
            {
                // When Validate fails nothing is reported and the dialog stays open.
                if (view.ViewModel.Validate())
                {
                    callback?.Invoke(DialogResult.OK, view.ViewModel.Quantity, view.ViewModel.VoidReasonKey);
                    // Clearing view marks the result as delivered; the Return handler then reports
                    // 0m instead of reading the view.
                    view = null;
                }
                return Task.CompletedTask;
            };
            baseView.OnReturnAsync = () =>
            {
                // Before a successful OK, Return reports the quantity currently in the view model,
                // e.g. an entered 3 comes back as Return with 3; after OK it comes back as Return
                // with 0.
                if (view != null)
                    callback?.Invoke(DialogResult.Return, view.ViewModel.Quantity, null);
                else
                    callback?.Invoke(DialogResult.Return, 0m, null);
                view = null;
                return Task.CompletedTask;
            };

            baseView.SetContent(view, ContentType.OrderProductQuantity, false, BaseView.ToolbarType.OKBack);
            App.RootPage.SetContent(baseView, true);
        }

        public void NavigateToOrderProductPreparation(ProductDto product, string customMessage, ProductDto originalProduct, bool loadDefaults, Action<DialogResult, ProductDto, string> callback)
        {
            var baseView = new BaseView();
            var view = new OrderProductPreparationView(product, customMessage, originalProduct, loadDefaults, baseView);
            baseView.OnOkAsync = () =>
            {
                // Checks that both the view and its view model exist. PrepareResult runs before
                // Product and CustomPreparation are read, so the callback gets the prepared
                // values.
                if (view is { ViewModel: { } } && view.ViewModel.Validate())
                {
                    view.ViewModel.PrepareResult();
                    callback?.Invoke(DialogResult.OK, view.ViewModel.Product, view.ViewModel.CustomPreparation);
                    view = null;
                }
                return Task.CompletedTask;
            };
            baseView.OnReturnAsync = () =>
            {
                // Return always reports a null product and a null preparation, whatever was
                // edited.
                callback?.Invoke(DialogResult.Return, null, null);
                view = null;
                return Task.CompletedTask;
            };

            baseView.SetContent(view, ContentType.OrderProductPreparation, true, BaseView.ToolbarType.OKBack);
            App.RootPage.SetContent(baseView, true);
        }

        public void NavigateToOrderProductDetail(BaseViewModel parentViewModel, ProductDto product, string customMessage, ProductDto originalProduct, bool loadDefaults, string title, short selectedChair, TableVisualModel table, Func<DialogResult, OrderProductDetailView, Task> callback, Func<decimal?, string> extraValidation = null, bool showChair = true, int? orderCourseBaseId = default)
        {
            NavigateTo(baseView =>
            {
                baseView.Title = title;
                OrderProductDetailView view = new OrderProductDetailView(product, customMessage, originalProduct, loadDefaults, title, baseView, selectedChair, showChair, table, orderCourseBaseId, extraValidation);
                baseView.OnOkAsync = async () =>
                {
                    // OK also requires ValidateSatellites. The callback is awaited before view is
                    // cleared, so it works with a live view.
                    if (view != null && view.ViewModel.Validate() && view.ValidateSatellites())
                    {
                        view.ViewModel.PrepareResult();
                        if (callback != null)
                        {
                            await callback(DialogResult.OK, view);
                        }
                        view = null;
                    }
                };
                baseView.OnReturnAsync = async () =>
                {
                    // Return passes the current view, which is null if an OK has already
                    // succeeded.
                    if (callback != null)
                        await callback(DialogResult.Return, view);
                    view = null;
                };

                baseView.SetContent(view, ContentType.OrderProductDetail, true, BaseView.ToolbarType.OKBack);
            }, true, parentViewModel);
        }

        public void NavigateToTopping(ProductDto product, Dictionary<int, decimal> toppings, string title, Action<DialogResult, ToppingView> callback)
        {
            var baseView = new BaseView
            {
                Title = title
            };
            ToppingView toppingView = new ToppingView(product, baseView, toppings, true);
            baseView.OnOkAsync = () =>
            {
                // Both the schema and the quantity must be valid. The callback is a synchronous
                // Action, so it finishes before Dispose; anything it needs from toppingView must
                // be read during the call.
                if (toppingView != null && toppingView.ViewModel.ValidateSchema() && toppingView.ViewModel.ValidateQuantity())
                {
                    callback?.Invoke(DialogResult.OK, toppingView);
                    toppingView.Dispose();
                    toppingView = null;
                }
                return Task.CompletedTask;
            };
            baseView.OnReturnAsync = () =>
            {
                // Return hands over the view without disposing it; after a successful OK the view
                // is null.
                callback?.Invoke(DialogResult.Return, toppingView);
                toppingView = null;
                return Task.CompletedTask;
            };

            baseView.SetContent(toppingView, ContentType.Topping, true, BaseView.ToolbarType.OKBack);
            App.RootPage.SetContent(baseView, true);
        }

        public void NavigateToPackage(BaseViewModel parentViewModel, ProductDto product, string title, short selectedChair, TableVisualModel table, Action<DialogResult, PackageView> callback, int? orderCourseBaseId = default)
        {
            NavigateTo(baseView =>
            {
                baseView.Title = title;
                PackageView packageView = new PackageView(product, baseView, selectedChair, table, orderCourseBaseId);
                baseView.OnOkAsync = () =>
                {
                    // Same pattern as the topping screen, gated on ValidateAll; the view is
                    // disposed only after the callback returns.
                    if (packageView != null && packageView.ViewModel.ValidateAll())
                    {
                        callback?.Invoke(DialogResult.OK, packageView);
                        packageView.Dispose();
                        packageView = null;
                    }
                    return Task.CompletedTask;
                };
                baseView.OnReturnAsync = () =>
                {
                    callback?.Invoke(DialogResult.Return, packageView);
                    packageView = null;
                    return Task.CompletedTask;
                };

                baseView.SetContent(packageView, ContentType.Package, true, BaseView.ToolbarType.OKBack);
            }, true, parentViewModel);
        }

        public void NavigateToSettings()
        {
            var baseView = new BaseView
            {
                Title = Helpers.Translator.GetTranslation("Settings")
            };
            var contentView = new SettingsView();
            baseView.SetContent(contentView, ContentType.Settings, false, BaseView.ToolbarType.Back);
            App.RootPage.SetContent(baseView);
        }
        public void NavigateToListSelectionView(IEnumerable<object> itemList, string title, string titleBar, Func<DialogResult, object, BaseView, Task> callback)
        {
            var baseView = new BaseView
            {
                Title = titleBar
            };
            ListSelectionView listSelectionView = new ListSelectionView(itemList, baseView, title);
            // The callback receives the selected item and the shell, and is awaited before the
            // view is cleared.
            baseView.OnOkAsync = async () =>
            {
                if (listSelectionView is { ViewModel: { } } && listSelectionView.ViewModel.Validate())
                {
                    if (callback != null)
                    {
                        await callback(DialogResult.OK, listSelectionView.ViewModel.SelectedItem, baseView);
                    }
                    listSelectionView = null;
                }
            };
            baseView.OnReturnAsync = async () =>
            {
                // Return reports a null item with the shell.
                if (callback != null)
                    await callback(DialogResult.Return, null, baseView);
                listSelectionView = null;
            };
            baseView.SetContent(listSelectionView, ContentType.ListSelection, false, BaseView.ToolbarType.Back);
            App.RootPage.SetContent(baseView, true);
        }

        public void NavigateToChairSelectionView(short selectedChairNumber, string tableNumber, Action<DialogResult, short?> callback)
        {
            var baseView = new BaseView
            {
                Title = Helpers.Translator.GetTranslation("Table") + " " + tableNumber
            };
            ChairSelectionView listSelectionView = new ChairSelectionView(selectedChairNumber, baseView, Helpers.Translator.GetTranslation("SelectChair"));
            baseView.OnOkAsync = () =>
            {
                // The chair number is parsed from the selected item's text, e.g. "4" becomes 4.
                // With nothing selected, OK invokes no callback.
                if (listSelectionView is { ViewModel: { } } && listSelectionView.ViewModel.SelectedItem != null)
                {
                    callback?.Invoke(DialogResult.OK, short.Parse(listSelectionView.ViewModel.SelectedItem.Text));
                }
                // Cleared whether or not an item was selected.
                listSelectionView = null;
                return Task.CompletedTask;
            };
            baseView.OnReturnAsync = () =>
            {
                callback?.Invoke(DialogResult.Return, null);
                listSelectionView = null;
                return Task.CompletedTask;
            };
            baseView.SetContent(listSelectionView, ContentType.ChairSelection, false, BaseView.ToolbarType.Back);
            App.RootPage.SetContent(baseView, true);
        }

        public void NavigateToSectionMessage(Guid billKey)
        {
            var baseView = new BaseView
            {
                Title = Helpers.Translator.GetTranslation("Message")
            };
            var view = new SectionsMessageView(baseView, billKey);
            // Data is loaded before the shell is shown, unlike the bill payment screen.
            view.ViewModel.LoadData();
            baseView.SetContent(view, ContentType.SectionMessage, false, BaseView.ToolbarType.OKBack);
            App.RootPage.SetContent(baseView, true);
        }

        public void NavigateToNotifications(string title, Action<DialogResult> callback = null, string tableNumber = null)
        {
            var baseView = new BaseView
            {
                Title = title
            };
            NotificationView view = new NotificationView(baseView, tableNumber);
            // The same handler serves both buttons. It pops the top modal BaseView itself, then
            // reports Return even when OK was pressed.
            baseView.OnOkAsync = baseView.OnReturnAsync = async () =>
            {
                await App.Navigation.PopModalAsyncExtension(typeof(BaseView));
                view = null;
                callback?.Invoke(DialogResult.Return);
            };
            baseView.SetContent(view, ContentType.ListSelection, false, BaseView.ToolbarType.Back);
            // Modal: leaving pops it (above) and returns to the screen that opened it.
            App.RootPage.SetContent(baseView, true);
        }

        public void NavigateToBillPayment(BillDto bill, Func<DialogResult, Task> callback)
        {
            var baseView = new BaseView
            {
                Title = Helpers.Translator.GetTranslation("BillPayment")
            };
            // ref passes this method's own parameter, so a reassignment inside the view changes
            // only the local bill, not the caller's variable.
            var view = new BillPaymentView(baseView, ref bill);
            baseView.OnOkAsync = async () =>
            {
                // The modal is popped before the callback is awaited, so the callback runs after
                // the payment screen is gone.
                await App.Navigation.PopModalAsyncExtension(typeof(BaseView));
                if (callback != null) await callback(DialogResult.OK);
            };
            baseView.OnReturnAsync = async () =>
            {
                await App.Navigation.PopModalAsyncExtension(typeof(BaseView));
                if (callback != null) await callback(DialogResult.Return);
            };
            baseView.SetContent(view, ContentType.BillPayment, false, BaseView.ToolbarType.Back);
            App.RootPage.SetContent(baseView, true);
            // Loading starts after the shell has been handed to SetContent.
            view.ViewModel.LoadData();
        }

        public Page GetPageFromNavigationStack(Type pageType)
        {
            // Returns the first page whose runtime type equals pageType exactly, so subclasses do
            // not match; an empty or null stack gives null.
            var stack = App.Navigation.NavigationStack;
            if (stack is null || stack.Count is 0)
                return null;
            var pageList = stack.Where(x => x.GetType() == pageType).Cast<ContentPage>();
            return pageList.Count() is 0 ? null : pageList.FirstOrDefault();
        }

        public Page GetPageFromModalStack(Type pageType)
        {
            // Same lookup on the modal stack; a null result tells NavigateToLoginPage that no
            // login page is open.
            var stack = App.Navigation.ModalStack;
            if (stack is null || stack.Count is 0)
                return null;
            var pageList = stack.Where(x => x.GetType() == pageType).Cast<Page>();
            return pageList.Count() is 0 ? null : pageList.FirstOrDefault();
        }
        /// <summary>
        /// Creates a fresh BaseView and lets the caller fill it through prepareViewResolver. It
        /// then wraps the shell's close and disappearing actions and shows it modally when isModal
        /// is true.
        /// </summary>
        private void NavigateTo(Action<BaseView> prepareViewResolver, bool isModal, BaseViewModel parentViewModel)
        {
            try
            {
                // The parent is disabled first so it cannot take input while the new screen is
                // being built and shown.
                parentViewModel?.Disable();
                var contentView = new BaseView();

                prepareViewResolver(contentView);

                // Wrapping has to follow prepareViewResolver so it captures any OnClose set there;
                // that action runs first, then DisposeDisposable.
                var contentOnClose = contentView.OnClose;
                contentView.OnClose = () =>
                {
                    contentOnClose?.Invoke();
                    contentView.DisposeDisposable();
                };

                var contentDisappearing = contentView.OnDisappearingAction;
                // Any existing disappearing action runs first, then the parent is re-enabled with
                // force false when the screen goes away.
                contentView.OnDisappearingAction = () =>
                {
                    contentDisappearing?.Invoke();
                    parentViewModel?.TryEnable(force: false);
                };

                App.RootPage.SetContent(contentView, isModal);
            }
            catch
            {
                // If building or showing the screen throws, the parent is re-enabled with force
                // true so it does not stay disabled, and the original exception is rethrown.
                parentViewModel?.TryEnable(true);

                throw;
            }
        }
    }
}
