using brimelio.myCheckMobile.Cache;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using XF = Xamarin.Forms;
using AsyncAwaitBestPractices.MVVM;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using System.Threading;
using Xamarin.Essentials;
using DevExpress.XamarinForms.CollectionView;
using AsyncAwaitBestPractices;
using ZXing.Net.Mobile.Forms;
using ZXing;
using Com.OneSignal;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
#if APPCENTER
using Microsoft.AppCenter.Crashes;
#endif
using DevExpress.XamarinForms.Editors;
using System.Data.SqlTypes;
using System.Runtime.ExceptionServices;
using brimelio.myCheckMobile.Controls;

namespace brimelio.myCheckMobile.ViewModels
{
    public partial class OrderViewModel : BaseViewModel
    {
        /* *
         * Internal properities  
         * */
        private readonly OrderView orderView;
        private bool _alphabeticalyProductsVisible;
        private List<string> _alphabeticalyProducts;

        private string _filterInputText;
        private List<ProductDto> _productsAll = new List<ProductDto>();
        private List<ProductCategoryDto> _productCategoriesAll = new List<ProductCategoryDto>();
        private List<ProductCategoryDto> _profileProductCategories = new List<ProductCategoryDto>();

        private List<ProductDto> _productsVisible = new List<ProductDto>();
        private List<ProductCategoryDto> _productCategoriesVisible = new List<ProductCategoryDto>();

        private double _itemListWidth;
        public int CategoriesColumnCount
        {
            get
            {
                return categoriesColumnCount;
            }
            set
            {
                // Changing the column count rebuilds the product rows, because each row holds
                // exactly CategoriesColumnCount items. Nothing is rebuilt when the value is
                // unchanged.
                var valueChanged = SetProperty(ref categoriesColumnCount, value);
                if (valueChanged)
                {
                    ProducCategoryProductDataRefresh();
                }
            }
        }

        private List<ProductDto> _productsFound = new List<ProductDto>();
        private List<ProductCategoryDto> _productCategoriesFound = new List<ProductCategoryDto>();
        private readonly Stack<(ProductCategoryDto, int)> categoryHistory;
        public Action<int> OnNewProductCountChanged { get; set; }
        public Action<int> OnProductCategoryEnsureVisible { get; set; }
        public Action OnSearchClear { get; set; }
        public Action OnScrollUp { get; set; }
        public Action SelectLastOrder { get; set; }
        public List<String> AlphabeticalyProducts
        {
            get => _alphabeticalyProducts;
            set => SetProperty(ref _alphabeticalyProducts, value);
        }
        public bool AlphabeticalyProductsVisible
        {
            get => _alphabeticalyProductsVisible;
            set => SetProperty(ref _alphabeticalyProductsVisible, value);
        }
        public ICommand ProductCategorySelected { get; private set; }
        public ICommand ProductSelectedCommand { get; private set; }
        public ICommand ProductWithPreviewCommand { get; private set; }
        public ICommand VoidCommand { get; private set; }
        public ICommand ChairCommand { get; private set; }
        public ICommand ChangeSelectedChairCommand { get; private set; }
        public ICommand AddProductCommand { get; private set; }
        public ICommand ChangeCourseCommand { get; private set; }
        public ICommand ChangeToppingsCommand { get; private set; }
        public ICommand ShowProductView { get; private set; }
        public ICommand ShowOrderProductView { get; private set; }
        public ICommand ShowOrderProductViewNew { get; private set; }
        public ICommand SearchProductCommand { get; private set; }
        public ICommand ClearSearchProductCommand { get; private set; }
        public ICommand OnClickQuantityCommand { get; private set; }
        public ICommand PaymentCommand { get; private set; }
        public ICommand HoldOrdersCommand { get; private set; }
        public ICommand SendHeldOrdersCommand { get; private set; }
        public ICommand ShowAccountUidCommand { get; private set; }
        public ICommand ShowSectionsMessageCommand { get; private set; }
        public ICommand ProformaCommand { get; private set; }
        public ICommand ScrollUpCommand { get; private set; }

        public ViewType ActiveViewType { get; private set; } = ViewType.Menu;

        public Func<Task> ForceCloseAsync { get; set; }

        public string BarTitle { get; set; }
        public string TableNumberFormated { get => Table?.Number?.ToString(); }

        public string TablePaxNoFormated { get => currentBill?.PaxNo.ToString(); }

        /// <summary>
        /// This getter shows a message box each time it is read while the bill is locked, so read
        /// it once per user action and not from a binding. A missing bill also counts as locked.
        /// </summary>
        public bool BillIsLocked
        {
            get
            {
                if (currentBill == null)
                    return true;
                else if (currentBill.IsLocked)
                {
                    MessageBox.Show(Translator.GetTranslation("BillIsLoked") + currentBill.LockingReason, "");
                    return true;
                }
                else
                    return false;
            }
        }

        public double ItemListWidth
        {
            get => _itemListWidth;
            set => SetProperty(ref _itemListWidth, value);
        }

        #region Totals

        decimal total;
        public decimal Total
        {
            get => total;
            set
            {
                SetProperty(ref total, value);
                NotifyPropertyChanged("TotalIntegerPart");
                NotifyPropertyChanged("TotalDecimalPart");
            }
        }
        /// <summary>
        /// Formats with two decimals and invariant culture, so '.' is always the decimal separator
        /// and ',' groups thousands: 1234.5 gives "1,234" and "50". Index [0] and [1] always exist
        /// under this format, so the "?? \"\"" never applies.
        /// </summary>
        public string TotalIntegerPart => total.ToString("n2", System.Globalization.CultureInfo.InvariantCulture).Split('.')[0] ?? "";
        public string TotalDecimalPart => total.ToString("n2", System.Globalization.CultureInfo.InvariantCulture).Split('.')[1] ?? "";

        #endregion

        public string DefaultCurrency
        {
            get { return Static.DefaultCurrency?.Symbol; }
        }
        public string DefaultCurrencyName
        {
            get { return Static.DefaultCurrency.Symbol; }
        }

        #region Views

        public ProductView ProductView { get; private set; }
        public OrderProductView OrderProductView { get; private set; }

        #endregion

        #region Views Models

        ProductCategoryDto _selectedProductCategory;
        public ProductCategoryDto SelectedProductCategory
        {
            get => _selectedProductCategory;
            set => SetProperty(ref _selectedProductCategory, value);
        }
        #endregion

        /* *
         * Public properities  
         * */
        List<OrderItemDto> orderProductList;
        /// <summary>
        /// Gets or sets order list.
        /// </summary>
        /// <value>
        /// The bind/up-date "order currently open" for a Visual order position
        /// and the "PlaceOrder" of the Serverorder
        /// </value>
        public List<OrderItemDto> OrderProductList
        {
            get => orderProductList;
            set => SetProperty(ref orderProductList, value);
        }
        ObservableCollection<OrderItemVisualModel> orderProductListVisual;
        /// <summary>
        /// Gets or sets order list.
        /// </summary>
        /// <value>
        /// The list which is bind/up-date to display all order products.
        /// 
        /// </value>
        public ObservableCollection<OrderItemVisualModel> OrderProductListVisual
        {
            get => orderProductListVisual;
            set => SetProperty(ref orderProductListVisual, value);
        }
        short selectedChair;
        public short SelectedChair
        {
            get => selectedChair;
            set => SetProperty(ref selectedChair, value);
        }
        private readonly TableVisualModel table;
        public TableVisualModel Table => table;
        public string CategoryTitle => GetProductCategoryPath(SelectedProductCategory);

        public AreaDto Area { get; set; }

        bool showNewProductOrder;
        public bool ShowNewProductOrder
        {
            get { return showNewProductOrder; }
            set => SetProperty(ref showNewProductOrder, value);
        }

        OrderCourseDto selectedOrderCourse;
        public OrderCourseDto SelectedOrderCourse
        {
            get { return selectedOrderCourse; }
            set
            {
                var hasvalue = SetProperty(ref selectedOrderCourse, value);

                if (value != null && hasvalue)
                {
                    if (value.Name == defaultSelectedOrderCourseName)
                        SelectedOrderCourseColor = Color.Gray;
                    else
                        SelectedOrderCourseColor = (Color)Application.Current.Resources["mainColor"];
                }
            }
        }
        
        Color selectedOrderCourseColor;
        public Color SelectedOrderCourseColor
        {
            get => selectedOrderCourseColor;
            set => SetProperty(ref selectedOrderCourseColor, value);
        }

        OrderItemVisualModel selectedOrderProduct;
        public OrderItemVisualModel SelectedOrderProduct
        {
            get => selectedOrderProduct;
            set => SetProperty(ref selectedOrderProduct, value);
        }

        private BillDto[] bills;
        private BillDto currentBill;

        /// <summary>
        /// The bill picked from the table's open bills, when the screen is reopened on it.
        /// </summary>
        internal BillDto ChosenBill { get; set; }
        private readonly BaseView parent;

        private bool isSaved;
        private int categoriesColumnCount;

        private Guid? productAuditBillSessionKey;
        private long _searchInterlockIndex;

        private readonly string defaultSelectedOrderCourseName = Translator.GetTranslation("ChangeCourse");



        /// <summary>
        /// Counts only held items that were already sent, not the new ones.
        /// </summary>
        public bool HasHeldOrders => orderProductList.Any(x => x.IsHold && !x.IsNew);
        /* *
         * Constructor  
         * */
        public OrderViewModel(OrderView orderView, TableVisualModel table, AreaDto area, BaseView parent) : base()
        {
            this.orderView = orderView;
            this.table = table;
            Area = area;
            this.parent = parent;
            this.categoryHistory = new Stack<(ProductCategoryDto, int)>();

            orderProductList = new List<OrderItemDto>();
            orderProductListVisual = new ObservableCollection<OrderItemVisualModel>();
            selectedChair = 1;
            // PublicId -1 with the default name marks "no course chosen". The setter compares the
            // name to pick the gray color.
            selectedOrderCourse = new OrderCourseDto() { PublicId = -1, Name = defaultSelectedOrderCourseName };
            selectedOrderCourseColor = Color.Gray;
            // A new key for each screen instance, used for the product audit of this session.
            productAuditBillSessionKey = Guid.NewGuid();
        }

        #region Dispose 
        bool disposedValue = false;

        /// <summary>
        /// The guard makes a second Dispose a no-op. The visual list is released only on explicit
        /// disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    DisposeVisualItemList();
                }
                disposedValue = true;
                base.Dispose();
            }
        }

        public override void Dispose()
        {
            Dispose(true);
        }
        #endregion



        protected override void InitializeCommands()
        {
            ShowProductView = XAsyncCommand<object>(OnShowProductViewCommandExecute);
            ShowOrderProductView = XAsyncCommand<object>(OnShowOrderProductViewCommandExecute);
            ShowOrderProductViewNew = XAsyncCommand<object>(OnShowOrderProductViewNewCommandExecute);
            SearchProductCommand = new Command(param => Static.ExecuteSafe(async () => await OnSearchProductCommandExecute(param)));
            ClearSearchProductCommand = XAsyncCommand(TryCleanInputSearch);
            OnClickQuantityCommand = XAsyncCommand(OnClickQuantityCommandExecute);
            VoidCommand = XAsyncCommand<object>(OnVoidCommandExecute);
            ChairCommand = XAsyncCommand(OnChairCommandExecute);
            ChangeSelectedChairCommand = XAsyncCommand(OnChangeSelectedChairCommandExecute);
            ChangeCourseCommand = XAsyncCommand(OnChangeCourseCommandExecute);
            AddProductCommand = XAsyncCommand(OnAddProductCommandExecute);
            PaymentCommand = XAsyncCommand<object>(OnPaymentCommandExecute);
            ChangeToppingsCommand = XAsyncCommand(OnChangeToppingsCommandExecute);
            HoldOrdersCommand = XAsyncCommand(OnHoldOrdersCommandExecute);
            SendHeldOrdersCommand = XAsyncCommand(OnSendHeldOrdersCommandExecute);
            ShowAccountUidCommand = XAsyncCommand(OnShowAccountUidCommandExecute);
            ShowSectionsMessageCommand = XAsyncCommand(OnShowSectionsMessageCommandExecute);
            ProformaCommand = XAsyncCommand(OnProformaCommandExecute);
            ScrollUpCommand = XAsyncCommand(
                () =>
                {
                    OnScrollUp();
                });

            ProductCategorySelected = XAsyncCommand(c =>
            {
                // A parameter that is not a category is ignored.
                if (!(c is ProductCategoryDto productCategory))
                    return;
                SelectedProductCategory = productCategory;
                LoadProductCategory(productCategory, true);
                TryCleanInputSearch();
            });

            ProductSelectedCommand = XAsyncCommand<object>(async _ =>
            {
                if (_ is ProductDto product)
                {
                    await ShowItemDetail(product, false);
                }
                TryCleanInputSearch();
            });

            ProductWithPreviewCommand = XAsyncCommand<object>(async _ =>
            {
                if (_ is ProductDto product)
                {
                    await ShowItemDetail(product, true);
                }
                TryCleanInputSearch();
            });

            base.InitializeCommands();
        }

        private void TryCleanInputSearch()
        {
            // Returns early when there is no search, so a category or product tap does not rebuild
            // the rows or clear the search box for nothing.
            if (string.IsNullOrEmpty(_filterInputText))
                return;
            // Both result lists are nulled, so any later read has to go through the empty-filter
            // path.
            _productCategoriesFound = null;
            _productsFound = null;
            _filterInputText = null;
            OnSearchClear?.Invoke();
            ProducCategoryProductDataRefresh();
        }



        /* *
         * Methods  
         * */
        public async Task LoadDataWithNotification()
        {
            if (Table.HasNotification)
            {
                // Table numbers are compared without case. The notifications screen opens first,
                // and it calls LoadData when it returns.
                if (NotificationEngine.Instance.TableNewOrderItems.Any(x => x.TableNumber?.ToUpper() == Table?.Number?.ToUpper()))
                {
                    Static.NavigationService.NavigateToNotifications("Notifications", async result => { await LoadData(); }, Table.Number);
                }
                else
                    await LoadData();

                // The flag is cleared in both branches, so the notification path runs only once
                // per visit.
                Table.HasNotification = false;
            }
            else
            {
                await LoadData();
            }
        }

        public (int index, ProductDto product) FirstProductHavingCharacterIndex(string character)
        {
            // Matches the letter marks set in ProducCategoryProductDataLoad, so it depends on the
            // rows having been built first.
            return FindProductListModel<ProductDto>(P => P.HighlighedtFirstLetter.Equals(character, StringComparison.InvariantCultureIgnoreCase));
        }

        public async Task HighlightProduct(ProductDto model)
        {
            // The short delay lets the list scroll to the item before the highlight flag changes.
            await Task.Delay(200);
            model.HighlighedtFirstLetterOccurred = true;
        }


        IEnumerable<object> _producCategoryProductData;
        public IEnumerable<object> ProducCategoryProductData
        {
            // The rows are built lazily. Setting the property to null, as
            // ProducCategoryProductDataRefresh does, clears the cache and raises a change, so the
            // next read builds them again from the current lists.
            get
            {
                if (_producCategoryProductData == null)
                {
                    _producCategoryProductData = ProducCategoryProductDataLoad();
                }

                return _producCategoryProductData;
            }
            set
            {
                _producCategoryProductData = value;

                NotifyPropertyChanged(nameof(ProducCategoryProductData));
            }
        }

        int _newProductsCount = 0;


        void ProducCategoryProductDataRefresh()
        {
            ProducCategoryProductData = null;
        }

        List<object> ProducCategoryProductDataLoad()
        {
            var result = new List<object>();

            // A non-empty filter text switches both lists to the search results. When it is empty,
            // the visible category and product lists are used.
            var data1 = string.IsNullOrEmpty(_filterInputText) ? _productCategoriesVisible : _productCategoriesFound;
            var data2 = string.IsNullOrEmpty(_filterInputText) ? _productsVisible : _productsFound;

            if (data1 != null)
            {
                // Splits the categories into rows of CategoriesColumnCount. Categories and
                // products never share a row, so the products start on a new row: with 3 columns,
                // 5 categories and 4 products give rows of 3, 2, 3 and 1.
                Static.Batch(data1,
                    data =>
                    {
                        var line = new ProductCategoriesLine()
                        {
                            Items = data.ToList(),
                            ColumnCount = CategoriesColumnCount
                        };
                        result.Add(line);
                    },
                    CategoriesColumnCount
                );
            }

            if (data2 != null)
            {
                Static.Batch(data2,
                    data =>
                    {
                        var line = new ProductsLine()
                        {
                            Items = data.ToList(),
                            ColumnCount = CategoriesColumnCount
                        };
                        result.Add(line);
                    },
                    CategoriesColumnCount
                );

                // Only the first product of each run of equal first letters gets
                // HighlighedtFirstLetter set, compared without case. The others are cleared, so
                // FirstProductHavingCharacterIndex finds one target per letter. The runs follow
                // the order of the list, so a letter that appears again later starts a new marked
                // run.
                var letter = "";
                data2.ForEach(P =>
                {
                    var firstLetter = P.FirstLetter;
                    if (!letter.Equals(firstLetter, StringComparison.InvariantCultureIgnoreCase))
                    {
                        P.HighlighedtFirstLetter = firstLetter;
                        letter = firstLetter;
                    }
                    else
                        P.HighlighedtFirstLetter = "";
                });
                // The jump letters come from FirstLetter in list order without duplicates. They
                // are hidden only when there is no product list at all, such as at the category
                // level after LoadData.
                this.AlphabeticalyProducts = data2.Select(P => P.FirstLetter).Distinct().ToList();
                this.AlphabeticalyProductsVisible = true;

            }
            else
            {
                this.AlphabeticalyProducts = null;
                this.AlphabeticalyProductsVisible = false;
            }

            return result;
        }




        public async System.Threading.Tasks.Task LoadData()
        {
            _productCategoriesAll = (await DependencyService.Get<DataCache>().UserSessionData(session =>
            {
                return session.Area(Area.PublicKey).ProductCategories();
            })).Entities ?? new List<ProductCategoryDto>();


            // Cached entities are reset: selection marks and session counts left from an earlier
            // screen would otherwise carry over.
            _productCategoriesAll.ForEach(P => P.IsSelected = false);

            _profileProductCategories = (await DependencyService.Get<DataCache>().UserSessionData(session =>
            {
                return session.Area(Area.PublicKey).ProfileProductCategories();
            })).Entities ?? new List<ProductCategoryDto>();

            _profileProductCategories.ForEach(P => P.IsSelected = false);

            _productsAll = (await DependencyService.Get<DataCache>().UserSessionData(session =>
            {
                return session.Area(Area.PublicKey).Products();
            })).Entities ?? new List<ProductDto>();

            _productsAll.ForEach(P => P.SessionCount = 0);

            // The loaded lists are shared through Static so that other screens see this area's
            // catalogue.
            Static.CurrentProductCategoryList = this._productCategoriesAll;
            Static.CurrentProductList = this._productsAll;

            var bills_request = await DataService.GetRestaurantTransactionBills(Area.PublicKey, table.Number, true);
            // A null response ends the load silently and leaves the screen on the catalogue only.
            if (bills_request == null) return;

            // A user who is checked out cannot take orders, so the screen is closed after the
            // message.
            if (!bills_request.IsUserCheckedIn)
            {
                await MessageBox.ShowOnCurrentTask(Translator.GetTranslation("UserCheckedOutMessage"));

                if (ForceCloseAsync != null)
                    await ForceCloseAsync();

                return;
            }
            bills = bills_request.Bills;

            if (bills == null)
            {
                if (ForceCloseAsync != null)
                    await ForceCloseAsync();
                return;
            }

            // Starts at the profile categories with no product list. The top level therefore shows
            // categories only.
            _productCategoriesVisible = _profileProductCategories;
            _productsVisible = null;

            ProducCategoryProductDataRefresh();

            if (bills.Length == 0)
            {
                // No open bill exists, so a new one is created for the table. It starts with an
                // empty order array because the returned bill's Orders is replaced.
                currentBill = await DataService.CreateBillRestaurant(Area.PublicKey, table.Number, table.PaxNo, table.ReservationId);
                currentBill.Orders = new OrderItemDto[0];
                // Items are sorted by chair and then by order index before any local draft is
                // merged in.
                OrderProductList = new List<OrderItemDto>(currentBill.Orders.OrderBy(x => x.ChairNo).ThenBy(x => x.OrderIndex));

                // here i shoud open tmp order info incase we have one
                if (await LocalTempOrderManager.GetLocalTempOrder(Table?.Number, orderProductList))
                {
                    LoadOrderItems();
                    VisualOrderItems();
                    ManageNewProductCount();
                }
                else
                {
                    LoadOrderItems();
                    VisualOrderItems();
                }
            }
            else if (bills.Length == 1)
            {
                currentBill = bills[0];
                OrderProductList = new List<OrderItemDto>(currentBill.Orders.OrderBy(x => x.ChairNo).ThenBy(x => x.OrderIndex));

                // here i shoud open tmp order info incase we have one
                if (await LocalTempOrderManager.GetLocalTempOrder(Table?.Number, orderProductList))
                {
                    LoadOrderItems();
                    VisualOrderItems();
                    ManageNewProductCount();
                }
                else
                {
                    LoadOrderItems();
                    VisualOrderItems();
                }
            }
            else if (bills.Length > 1)
            {      
                // With several open bills the user has to pick one, so the order list is not
                // loaded here; a screen reopened on the picked bill loads that one.
                if (ChosenBill != null)
                    await LoadSelectedBill(ChosenBill);
                else
                    GetBillFromSelection(bills);
            }

            // The title is set on every path that gets this far, including the several-bills path.
            parent.Toolbar.Title = String.Format("{0} {1}", Translator.GetTranslation("Table"), table.Number);
        }

        #region Methods

        private async Task OnSearchProductCommandExecute(object parameter)
        {
            // The latest text is kept in a field before the empty check, so clearing the box still
            // replaces what was stored for the next search, and the catalogue comes back.
            _filterInputText = parameter as string;

            if (string.IsNullOrEmpty(_filterInputText))
            {
                // A new ticket also drops a search still waiting for typed text.
                Interlocked.Increment(ref _searchInterlockIndex);
                ProducCategoryProductDataRefresh();
                return;
            }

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
                        var db = orderProductList.FirstOrDefault(x => x.PublicKey == order.PublicKey && !x.IsHidden);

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

            // Toppings and package options are left out above and added back through the group of
            // each counted parent, so they count only when their parent counts.
            foreach (var item in calculateItems)
            {
                var toppingItems = orderProductListVisual.Where(x => x.LinkedProductGroup.HasValue && x.LinkedProductGroup == item.LinkedProductGroup && (x.IsLinkedProductChild ?? true) && x.HasValueForTotal).ToList();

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
            var order2 = orderProductListVisual.FirstOrDefault(x => x.IsSelected && x.IsLocked);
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
                LoadOrderItems();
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
                bool isLockingGroup = order.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.ProductPackage;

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
                    childOrder.ParentPublicKey = newOrder.PublicKey;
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
            ManageNewProductCount();
            SelectLastOrder?.Invoke();
        }

        void OnChangeToppingsCommandExecute() {
            var selected = GetOrderSelection(true);
            if (selected == null)
                return;
            var selectedOrder = selected.FirstOrDefault();
            // Items in a type 1 linked group cannot have their toppings changed.
            if (selectedOrder == null || selectedOrder.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.ProductPackage)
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
            return OrderToppingPackageIsLocked(order);
        }

        bool OrderToppingPackageIsLocked(OrderItemVisualModel orderItem) {
            var order = orderProductList.FirstOrDefault(x => x.PublicKey == orderItem.PublicKey);
            // For type 1 packages, topping rows are ignored when looking for a locked member, so
            // only the package's products can lock it.
            var lockedOrder = order.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.ProductPackage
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
                if (product == null)
                    continue;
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
            var sessionOrderList = orderProductListVisual.AsParallel().Where(x => x.IsNew && x.ItemType == OrderItemVisualModel.ItemTypeEnum.Product && x.ProductId == product.PublicId).ToList();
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
                                if (order.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.Product)
                                {
                                    #region Void suplemento
                                    VoidToppings(order, orderV.Quantity - selectedAddedQuantity, true, order.Quantity, orderDate);
                                    #endregion
                                }
                                else if (order.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.ProductPackage)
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
                        foreach (var childOrders in orderProductList.Where(x => x.LinkedProductGroup != null && x.LinkedProductGroup == orderVoid.LinkedProductGroup && x.IsLinkedProductChild.Value).ToList())
                        {
                            if (childOrders.IsNew)
                            {
                                // A new child line here is the child's earlier void line, in
                                // proportion to the parent's void line: a child void of -2 whose
                                // parent void is -1, voiding 1 more, gives -2 + (1 * -2) / 1 = -4.
                                childOrders.Quantity += (selectedAddedQuantity * childOrders.Quantity) / ((decimal)-1 * orderVoid.Quantity);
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
                        newOrderToVoid.PrintingStatusTypeId = (short)PrintingStatusType.NotPrinted;

                        #region void de um pacote ou de supplemento
                        if (order.LinkedProductGroup != null)
                            if (order.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.Product)
                            {
                                #region Void suplemento
                                // The void copy is passed so its ReasonKey and ChairNo reach the
                                // child void lines. The original's quantity is still the base for
                                // scaling, because it is only changed below.
                                VoidToppings(newOrderToVoid, selectedAddedQuantity, false, order.Quantity, orderDate);
                                #endregion
                            }
                            else if (order.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.ProductPackage)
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

                    // Gives each child line the parent's remaining quantity scaled by its ratio to
                    // the parent. When originalQuantity is 0 the ratio falls back to 0 to avoid
                    // dividing by zero.
                    productPackage.Quantity = quantity * (originalQuantity != 0 ? productPackage.Quantity / originalQuantity : 0);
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
                    newPackageToVoid.PrintingStatusTypeId = (short)PrintingStatusType.NotPrinted;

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
            var newItemForVoid = originalOrder.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.ProductPackage;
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

                    topping.Quantity = quantity * (originalQuantity != 0 ? topping.Quantity / originalQuantity : 0);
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
                    newToppingToVoid.PrintingStatusTypeId = (short)PrintingStatusType.NotPrinted;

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
            var heldOrders = orderProductListVisual.Where(x => x.ItemType == OrderItemVisualModel.ItemTypeEnum.Product && x.PrintingStatusTypeId == -1 && !x.IsNew);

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
                order.PrintingStatusTypeId = (short)PrintingStatusType.NotPrinted;
                order.IsHold = false;

                orderProductList.Add(order);

                if (orderDto.LinkedProductGroup.HasValue)
                {
                    if (orderDto.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.ProductPackage)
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
                package.PrintingStatusTypeId = (short)PrintingStatusType.NotPrinted;
                package.IsHold = false;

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
            var toppingHelds = (originalOrder.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.ProductPackage)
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
                newTopping.PrintingStatusTypeId = (short)PrintingStatusType.NotPrinted;
                newTopping.IsHold = false;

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
            foreach(var childOrder in orderProductList.Where(x => x.LinkedProductGroup.HasValue && x.LinkedProductGroup == order.LinkedProductGroup && x.PublicKey != order.PublicKey).ToList())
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

        #region Product cells and letters

        public const string EVENT_PRODUCTITEMCELL_COMPLETED = nameof(EVENT_PRODUCTITEMCELL_COMPLETED);
        public const string EVENT_PRODUCTITEMCELL_TEXT_CHANGED = nameof(EVENT_PRODUCTITEMCELL_TEXT_CHANGED);
        public const string EVENT_PRODUCTITEMCELL_FOCUS = nameof(EVENT_PRODUCTITEMCELL_FOCUS);

        /// <summary>
        /// Whether codes typed on the letter buttons are EAN-8 barcodes; this catalogue has none, so it stays off.
        /// </summary>
        public bool IsEAN8 { get; set; }

        public string InputStateKey { get; set; }

        string inputText;
        /// <summary>
        /// Text typed through the letter buttons; it searches the catalogue as the search box does.
        /// </summary>
        public string InputText
        {
            get => inputText;
            set
            {
                SetProperty(ref inputText, value);
                SearchProductCommand.Execute(value);
            }
        }

        /// <summary>
        /// The row of the first product starting with the letter, or -1.
        /// </summary>
        public int GetFilteredByCategoryPlaceholders(char character) => FirstProductHavingCharacterIndex(character.ToString()).index;

        #endregion

        #region Views and loading

        private Task OnShowProductViewCommandExecute(object parameter)
        {
            ProductView = ProductView ?? new ProductView(this);
            ActiveViewType = ViewType.Product;
            orderView.ChangeChild(ProductView, ViewType.Product);
            return Task.CompletedTask;
        }

        private Task OnShowOrderProductViewCommandExecute(object parameter) => ShowOrderProducts(false, ViewType.OrderProduct);

        private Task OnShowOrderProductViewNewCommandExecute(object parameter) => ShowOrderProducts(true, ViewType.OrderNewProduct);

        /// <summary>
        /// The Order tab lists only the new items, the Receipt tab every item of the bill.
        /// </summary>
        private Task ShowOrderProducts(bool onlyNew, ViewType viewType)
        {
            ShowNewProductOrder = onlyNew;
            OrderProductView = OrderProductView ?? new OrderProductView(this);
            VisualOrderItems();
            ActiveViewType = viewType;
            orderView.ChangeChild(OrderProductView, viewType);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Links each topping or package line loaded from the bill to the line that heads its linked group.
        /// </summary>
        private void LoadOrderItems()
        {
            foreach (var parent in orderProductList.Where(x => x.LinkedProductGroup.HasValue && x.IsLinkedProductChild == false).ToList())
                foreach (var child in orderProductList.Where(x => x.LinkedProductGroup == parent.LinkedProductGroup && x.IsLinkedProductChild == true && x.ParentPublicKey == null))
                    child.ParentPublicKey = parent.PublicKey;
        }

        /// <summary>
        /// Rebuilds the rows shown for the order: the visible lines grouped under a heading per course, each
        /// followed by its preparation row, then the total.
        /// </summary>
        private void VisualOrderItems()
        {
            DisposeVisualItemList();
            orderProductListVisual = new ObservableCollection<OrderItemVisualModel>();

            var orders = orderProductList.Where(x => !x.IsHidden && (!showNewProductOrder || x.IsNew));
            foreach (var course in orders.GroupBy(x => x.VisualOrderCourseBaseId).OrderBy(x => x.Key ?? -1))
            {
                if (course.Key.HasValue)
                    AddVisualOrderItemCourse(Static.OrderCourseList?.FirstOrDefault(x => x.PublicId == course.Key));

                foreach (var order in course.OrderBy(x => x.ChairNo).ThenBy(x => x.OrderIndex))
                {
                    var visual = GetBaseVisualOrderItem(order);
                    if (order.IsLinkedProductChild == true)
                        visual.ItemType = order.OrderLinkedProductGroupTypeID == (short)OrderLinkedProductGroupType.ProductPackage && order.ToppingItem == null
                            ? OrderItemVisualModel.ItemTypeEnum.ProductPackage
                            : OrderItemVisualModel.ItemTypeEnum.Topping;
                    visual.TextColor = order.IsNew ? Color.Black : Color.Gray;
                    orderProductListVisual.Add(visual);
                    AddVisualOrderItemPreparation(order);
                }
            }

            NotifyPropertyChanged(nameof(OrderProductListVisual));
            Total = decimal.Zero;
            CalculateTotal();
        }

        /// <summary>
        /// Opens a category: its sub-categories and its products become the visible lists.
        /// </summary>
        private void LoadProductCategory(ProductCategoryDto productCategory, bool addToHistory)
        {
            _productCategoriesAll.ForEach(x => x.IsSelected = x == productCategory);
            _productCategoriesVisible = _productCategoriesAll
                .Where(x => x.CategoryLevel == productCategory.CategoryLevel + 1 && x.ParentsCategoryNodeText(false).Contains(productCategory.CategoryNodeText))
                .ToList();
            _productsVisible = _productsAll
                .Where(x => x.ProductCategoryBaseId == productCategory.PublicId && !x.IsInvisibleToPos)
                .ToList();

            if (addToHistory)
                categoryHistory.Push((productCategory, 0));

            NotifyPropertyChanged(nameof(CategoryTitle));
            ProducCategoryProductDataRefresh();
            OnProductCategoryEnsureVisible?.Invoke(0);
        }

        private Task UpdateBillView()
        {
            LoadOrderItems();
            VisualOrderItems();
            ManageNewProductCount();
            NotifyPropertyChanged(nameof(TablePaxNoFormated));
            return Task.CompletedTask;
        }

        #endregion

        #region Item dialogs

        /// <summary>
        /// A tap on a simple product orders it at once; a package opens its options, any other product, or a
        /// preview, opens the product detail.
        /// </summary>
        private Task ShowItemDetail(ProductDto product, bool withPreview)
        {
            if (BillIsLocked)
                return Task.CompletedTask;

            if (product.PackageSchema != null)
            {
                var package = product.Clone();
                package.Quantity = package.DefaultOrderQuantity ?? 1;
                Static.NavigationService.NavigateToPackage(this, package, product.Name, selectedChair, Table, async (dialogResult, packageView) =>
                {
                    if (dialogResult == DialogResult.OK)
                    {
                        SelectedChair = packageView.ViewModel.SelectedChair;
                        AddNewOrder(package, package.Quantity, null, null, packageView.ViewModel.OptionList.Where(x => x.IsProduct && x.IsSelected).ToList(),
                            orderCourseBaseId: GetCourseId(packageView.ViewModel.SelectedOrderCourse));
                    }
                    await App.Navigation.PopModalAsync(!Settings.IsCompatibilityModeSettings);
                }, GetCourseId(selectedOrderCourse));
                return Task.CompletedTask;
            }

            if (product.IsSimpleProduct && !withPreview)
            {
                AddNewOrder(product, product.DefaultOrderQuantity ?? 1, null, null);
                if (Static.CurrentUser != null)
                    DependencyService.Get<AcknowledgeManager>()?.AcknowledgeAboutDoubleTapOrder(Static.CurrentUser.PublicKey);
                return Task.CompletedTask;
            }

            var productClone = Static.Clone<ProductDto>(product);
            productClone.AdditionalIngredients = null;
            productClone.PreparationMethods = null;
            productClone.RecipeIngredients = null;
            Static.NavigationService.NavigateToOrderProductDetail(this, productClone, null, product, true, Translator.GetTranslation("AddProduct"), selectedChair, Table,
                async (dialogResult, view) =>
                {
                    if (dialogResult == DialogResult.OK)
                    {
                        var preparation = view.Preparation;
                        IEnumerable<ToppingItemDto> toppings = null;
                        if (view.ToppingView?.ViewModel != null)
                            toppings = ToppingViewModel.PrepareResult(product.ToppingSchema, view.ToppingView.ViewModel.Items);

                        SelectedChair = view.ViewModel.SelectedChair;
                        AddNewOrder(product, view.ViewModel.Quantity ?? product.DefaultOrderQuantity ?? 1, preparation, toppings,
                            orderCourseBaseId: GetCourseId(view.ViewModel.SelectedOrderCourse));
                    }
                    await App.Navigation.PopModalAsync(!Settings.IsCompatibilityModeSettings);
                }, null, true, GetCourseId(selectedOrderCourse));
            return Task.CompletedTask;
        }

        /// <summary>
        /// A course with a negative id stands for "no course".
        /// </summary>
        private static int? GetCourseId(OrderCourseDto course) => course != null && course.PublicId >= 0 ? course.PublicId : (int?)null;

        private void ShowOrderQuantity(OrderItemVisualModel order, Action<DialogResult, decimal?, Guid?> callback)
        {
            var product = _productsAll.FirstOrDefault(x => x.PublicId == order.ProductId);
            Static.NavigationService.NavigateToOrderProductQuantity(product, order.ProductName, order.ExtraQuantity ?? order.Quantity, order.IsNew, Table,
                async (dialogResult, quantity, voidReasonKey) =>
                {
                    callback(dialogResult, quantity, voidReasonKey);
                    await App.Navigation.PopModalAsync(!Settings.IsCompatibilityModeSettings);
                },
                // A sent item can only be reduced: the chosen quantity may not exceed what was ordered.
                q => !order.IsNew && q > order.Quantity ? Translator.GetTranslation("QuantityMustNotExceed") + " " + order.Quantity.ToString("0.##") : string.Empty);
        }

        public void ShowOrderProductPreparation()
        {
            var selected = GetOrderSelection(true)?.FirstOrDefault();
            if (selected == null || OrderIsLocked(selected))
                return;
            var order = orderProductList.FirstOrDefault(x => x.PublicKey == selected.PublicKey && !x.IsHidden);
            var product = _productsAll.FirstOrDefault(x => x.PublicId == selected.ProductId);
            if (order == null || product == null)
                return;

            var productClone = Static.Clone<ProductDto>(product);
            productClone.AdditionalIngredients = order.OrderPreparation?.AdditionalIngredients;
            productClone.RecipeIngredients = order.OrderPreparation?.RecipeIngredients;
            productClone.PreparationMethods = order.OrderPreparation?.PreparationMethods;
            Static.NavigationService.NavigateToOrderProductPreparation(productClone, order.OrderPreparation?.CustomMessage, product, order.OrderPreparation == null,
                async (dialogResult, result, customPreparation) =>
                {
                    if (dialogResult == DialogResult.OK)
                    {
                        order.OrderPreparation = new OrderPreparationExtensionDto
                        {
                            AdditionalIngredients = result.AdditionalIngredients,
                            RecipeIngredients = result.RecipeIngredients,
                            PreparationMethods = result.PreparationMethods,
                            CustomMessage = customPreparation
                        };
                        LocalTempOrderManager.SetLocalTempOrder(Table?.Number, orderProductList);
                        VisualOrderItems();
                    }
                    await App.Navigation.PopModalAsync(!Settings.IsCompatibilityModeSettings);
                });
        }

        public Task ShowPax(object parameter)
        {
            if (currentBill == null || BillIsLocked)
                return Task.CompletedTask;

            Static.ShowPax((uint)currentBill.PaxNo, Table?.Number, async (ok, paxNo) =>
            {
                if (!ok)
                    return;
                await DataService.UpdateBillPaxNo(currentBill.PublicKey, paxNo);
                currentBill.PaxNo = paxNo;
                NotifyPropertyChanged(nameof(TablePaxNoFormated));
            });
            return Task.CompletedTask;
        }

        #endregion

        #region Bill commands

        private Task OnPaymentCommandExecute(object parameter)
        {
            if (currentBill == null || BillIsLocked)
                return Task.CompletedTask;
            // Items not yet sent are not on the bill the server knows, so they are saved first.
            if (orderProductList.Any(x => x.IsNew))
            {
                MessageBox.Show(Translator.GetTranslation("UnsavedBill"));
                return Task.CompletedTask;
            }

            Static.NavigationService.NavigateToBillPayment(currentBill, async dialogResult =>
            {
                if (dialogResult == DialogResult.OK && ForceCloseAsync != null)
                    await ForceCloseAsync();
            });
            return Task.CompletedTask;
        }

        private async Task OnProformaCommandExecute()
        {
            if (currentBill == null || BillIsLocked)
                return;
            if (await DataService.PrintProforma(currentBill))
                await MessageBox.ShowOnCurrentTask(Translator.GetTranslation("OperationSucceeded"));
        }

        /// <summary>
        /// The selected new items are held: they are saved with the bill but not sent to the kitchen.
        /// </summary>
        private void OnHoldOrdersCommandExecute()
        {
            var selected = GetOrderSelection(false);
            if (selected == null)
                return;
            foreach (var item in selected.Where(x => x.IsProduct).ToList())
                HoldToppingPackage(item, true);
            LocalTempOrderManager.SetLocalTempOrder(Table?.Number, orderProductList);
            VisualOrderItems();
        }

        /// <summary>
        /// The held items of the bill are ordered anew, so the next save sends them to the kitchen.
        /// </summary>
        private void OnSendHeldOrdersCommandExecute()
        {
            if (BillIsLocked)
                return;
            ProcessHeldOrder();
            VisualOrderItems();
            ManageNewProductCount();
        }

        private void OnShowAccountUidCommandExecute()
        {
            if (currentBill != null && !BillIsLocked)
                AccountUidView.Show(currentBill.PublicKey);
        }

        private void OnShowSectionsMessageCommandExecute()
        {
            if (currentBill != null)
                Static.NavigationService.NavigateToSectionMessage(currentBill.PublicKey);
        }

        /// <summary>
        /// Sends the new lines to the server. The server answers code 0 when it took them; any other code
        /// means another operator changed the bill since it was loaded.
        /// </summary>
        public async Task<SaveResultEnum> Save(bool withRetry)
        {
            if (currentBill == null)
                return SaveResultEnum.NoWithMessage;
            var newOrders = orderProductList.Where(x => x.IsNew).ToList();
            if (newOrders.Count == 0)
                return SaveResultEnum.NothingToSave;

            currentBill.Orders = newOrders.ToArray();
            var response = JObject.Parse(await DataService.SaveBillOrders(currentBill, withRetry));
            if (response.Value<int>("code") != 0)
                return SaveResultEnum.NoWithRetry;

            currentBill.CRC1 = response.Value<string>("crC1");
            currentBill.CRC2 = response.Value<decimal>("crC2");
            newOrders.ForEach(x => x.IsNew = false);
            LocalTempOrderManager.DeleteLocalTempOrder(Table?.Number);
            isSaved = true;
            return SaveResultEnum.Yes;
        }

        public static async Task ShowTransactionChangedByOtherOperatorAction(Func<TransactionChangeDialogResult, Task> callback)
        {
            var save = Translator.GetTranslation("SaveTransaction");
            var change = Translator.GetTranslation("ChangeTransaction");
            var result = await MessageBox.ShowActionAsync(Translator.GetTranslation("TransactionChangedByOtherOperator"), Translator.GetTranslation("CancelTransaction"), save, change);
            await callback(result == save ? TransactionChangeDialogResult.SaveTransaction
                : result == change ? TransactionChangeDialogResult.ChangeTransaction
                : TransactionChangeDialogResult.CancelTransaction);
        }

        /// <summary>
        /// Leaving the order screen ends the bill's audit session, unless a save already closed it.
        /// </summary>
        public void OnClose(bool closeAuditSessionBill)
        {
            if (closeAuditSessionBill && currentBill != null)
                _ = Static.ExecuteSafeAsync(() => DataService.CloseAuditSessionBill(currentBill.AuditBillSessionKey));
        }

        #endregion

        #region Bill

        /// <summary>
        /// Loads the bill for the chosen table and shows its ordered items; on any failure or
        /// refusal the selection is closed instead.
        /// </summary>
        internal async Task LoadSelectedBill(BillDto bill)
        {
            if (disposedValue || bill == null)
                return;

            try
            {
                var response = await DataService.GetRestaurantTransactionBill(Area.PublicKey, bill.PublicKey, true);
                // The view model may have been disposed while the request was awaited, so nothing
                // further is touched once that happens.
                if (disposedValue)
                    return;

                if (response == null)
                {
                    await SelectionBillClose();
                    return;
                }

                // A guest who has checked out gets a message before the selection closes, unlike a
                // missing or locked bill, which closes silently.
                if (!response.IsUserCheckedIn)
                {
                    await MessageBox.ShowOnCurrentTask(Translator.GetTranslation("UserCheckedOutMessage"));
                    await SelectionBillClose();
                    return;
                }

                // Only the first bill in the response is used; an empty or null list counts as
                // missing.
                currentBill = response.Bills?.FirstOrDefault();
                if (currentBill == null || BillIsLocked)
                {
                    await SelectionBillClose();
                    return;
                }

                // Items are grouped by seat, then kept in their ordered sequence within each seat,
                // e.g. seat 1 items 0,1 before seat 2 item 0.
                OrderProductList = new List<OrderItemDto>(currentBill?.Orders?.OrderBy(x => x.ChairNo).ThenBy(x => x.OrderIndex) ?? Enumerable.Empty<OrderItemDto>());
                // An empty bill skips switching to the receipt view but still refreshes the bill
                // view.
                if (orderProductList.Count > 0)
                {
                    ShowOrderProductView.Execute(true);
                    orderView.SetSelectedButton(Views.OrderView.Controls.btnReceipt);
                }

                // Checked again because showing the order view can run while the object is being
                // disposed.
                if (disposedValue)
                    return;

                await Static.BeginInvokeOnMainThreadAsync<Task>(UpdateBillView);
            }
            catch (Exception ex)
            {
                // Any error is reported and the selection closed, so a half-loaded bill is never
                // left open.
                Static.OnException(ex);
                await SelectionBillClose();
            }
        }

        #endregion

        #region Enums

        public enum ViewType : short
        {
            None,
            Menu,
            Product,
            OrderProduct,
            OrderNewProduct
        }

        public enum SaveResultEnum : short
        {
            InProgress = 1,
            NothingToSave,
            Yes,
            NoWithMessage,
            NoWithError,
            NoWithRetry
        }

        public enum TransactionChangeDialogResult : short
        {
            ChangeTransaction,
            CancelTransaction,
            SaveTransaction
        }

        #endregion
    }
}
