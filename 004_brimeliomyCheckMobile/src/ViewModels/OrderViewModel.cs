using brimelio.myCheckMobile.Cache;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Localization;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Shared.Models.Sync;
using brimelio.myCheckMobile.Views;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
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

        public ViewType ActiveViewType { get; private set; }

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
            OnClickQuantityCommand = XAsyncCommand<object>(OnClickQuantityCommandExecute);
            VoidCommand = XAsyncCommand<object>(OnVoidCommandExecute);
            ChairCommand = XAsyncCommand<object>(OnChairCommandExecute);
            ChangeSelectedChairCommand = XAsyncCommand<object>(OnChangeSelectedChairCommandExecute);
            ChangeCourseCommand = XAsyncCommand<object>(OnChangeCourseCommandExecute);
            AddProductCommand = XAsyncCommand<object>(OnAddProductCommandExecute);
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

            ProductCategorySelected = XAsyncCommand<object>(c =>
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
                // loaded here.
                GetBillFromSelection(bills);                        
            }

            // The title is set on every path that gets this far, including the several-bills path.
            parent.Toolbar.Title = String.Format("{0} {1}", Translator.GetTranslation("Table"), table.Number);
        }
    }
}
