/*
 * Serves an in-app demo of the restaurant back end. Fixed catalog and user data is read once from
 * JSON resources embedded in the assembly, while table states and open bills live in data files
 * kept through FileOperation. The constructor first makes sure those data files exist and match
 * the bundled Settings version, then deserializes the fixed data and finally loads the mutable
 * lists. Public methods look up, create and change bills in memory and write the whole list back
 * to its file after each change. Lookups hand out clones of the stored bills.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace brimelio.myCheckMobile.DemoData
{
    public class DemoDataManager
    {
        static private DemoDataManager instance;
        /// <summary>
        /// Created lazily on first read, so that first read also runs the constructor's file checks
        /// and resource parsing.
        /// </summary>
        static public DemoDataManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DemoDataManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Shared envelope that SaveBills reuses for every write. Its Response is replaced with the
        /// current bills, so the saved file has the same RequestResponse&lt;BillRequestResponse&gt;
        /// shape that LoadVolatileData reads back.
        /// </summary>
        static RequestResponse<object> requestResponseModel = new RequestResponse<object>() { ResponseCode = Shared.Helpers.Enums.RequestResponseCodeType.Ok, KnownVersion = "17.10.4" };

        /// <summary>
        /// Everything from User down to VoidReasons is read only from embedded resources in the
        /// constructor and never written back; only AreaTablesState and Bills change at run time.
        /// </summary>
        public UserRequestResponse User { get; private set; }

        public IEnumerable<AreaDto> Areas { get; private set; }

        public IEnumerable<TableDto> AreaTables { get; private set; }

        public List<RestaurantTableStateDto> AreaTablesState { get; private set; }

        public List<BillDto> Bills { get; private set; }

        public EntityList<ProductCategoryDto> ProductCategories { get; private set; }

        public EntityList<ProductCategoryDto> ProfileProductCategories { get; private set; }

        public EntityList<ProductDto> Products { get; private set; }

        public CurrencyDto DefaultCurrency { get; private set; }

        public IngredientUsageTypeDto[] IngredientUsage { get; private set; }

        public OrderCourseDto[] OrderCourses { get; private set; }

        public UserReasonDto[] VoidReasons { get; private set; }

        public DemoDataManager()
        {
            // Runs before any loading so the data files that LoadVolatileData reads exist. A reset
            // inside it already loads the volatile lists, which the last constructor step then
            // loads again.
            this.ValidateDefaultFiles();

            this.User = JsonConvert.DeserializeObject<UserRequestResponse>(this.GetResourceAsString("User"));

            this.Areas = JsonConvert.DeserializeObject<IEnumerable<AreaDto>>(this.GetResourceAsString("Areas"));

            this.AreaTables = JsonConvert.DeserializeObject<IEnumerable<TableDto>>(this.GetResourceAsString("AreaTables"));

            this.ProductCategories = JsonConvert.DeserializeObject<EntityList<ProductCategoryDto>>(this.GetResourceAsString("ProductCategories"));

            this.ProfileProductCategories = JsonConvert.DeserializeObject<EntityList<ProductCategoryDto>>(this.GetResourceAsString("ProfileProductCategories"));

            this.Products = JsonConvert.DeserializeObject<EntityList<ProductDto>>(this.GetResourceAsString("Products"));

            this.DefaultCurrency = JsonConvert.DeserializeObject<CurrencyDto>(this.GetResourceAsString("DefaultCurrency"));

            this.IngredientUsage = JsonConvert.DeserializeObject<IngredientUsageTypeDto[]>(this.GetResourceAsString("IngredientUsage"));

            this.OrderCourses = JsonConvert.DeserializeObject<OrderCourseDto[]>(this.GetResourceAsString("OrderCourse"));

            this.VoidReasons = JsonConvert.DeserializeObject<UserReasonDto[]>(this.GetResourceAsString("VoidReason"));

            this.LoadVolatileData();
        }

        private void LoadVolatileData()
        {
            // Reads the on-device copies, not the embedded resources, so table states and bills
            // persist until ResetTransaction or a Settings version change replaces them.
            this.AreaTablesState = new List<RestaurantTableStateDto>(JsonConvert.DeserializeObject<IEnumerable<RestaurantTableStateDto>>(FileOperation.Instance.LoadDataFile("AreaTablesState")));
            var tempResult = JsonConvert.DeserializeObject<RequestResponse<BillRequestResponse>>(FileOperation.Instance.LoadDataFile("RestaurantTransactionBills")).Response;
            // A file whose Response carries no Bills still yields an empty list, so later Add, Max
            // and RemoveAll calls work on a non-null list.
            if (tempResult.Bills != null)
            {
                this.Bills = new List<BillDto>(tempResult.Bills);

            }
			else
			{
                this.Bills = new List<BillDto>();
            }
            
        }

        private void ValidateDefaultFiles()
        {
            // With no Settings file yet, the bundled one is copied and both transaction files are
            // seeded from resources.
            if (!FileOperation.Instance.FileExists("Settings"))
            {
                FileOperation.Instance.SaveDataFile("Settings", this.GetResourceAsString("Settings"));
                ResetTransaction();
            }
            else
            {
                try
                {
                    // A file that does not parse, or lacks jsonVersion, throws in these lines and
                    // falls to the catch, which rewrites Settings but keeps the existing table
                    // states and bills.
                    JToken jsonFileToken = JToken.Parse(FileOperation.Instance.LoadDataFile("Settings"));
                    JToken jsonResourceToken = JToken.Parse(this.GetResourceAsString("Settings"));
                    string jsonFileVersion = jsonFileToken["jsonVersion"].ToString();
                    string jsonResourceVersion = jsonResourceToken["jsonVersion"].ToString();
                    // Any difference in the version string resets table states and bills, not only
                    // a newer one. The Settings file is then rewritten with the bundled copy.
                    if (jsonFileVersion != jsonResourceVersion)
                    {
                        ResetTransaction();
                        FileOperation.Instance.SaveDataFile("Settings", this.GetResourceAsString("Settings"));
                    }
                }

                catch
                {
                    FileOperation.Instance.SaveDataFile("Settings", this.GetResourceAsString("Settings"));
                }


            }


            // Checked after the Settings step, so a transaction file missing on its own is
            // reseeded even when the Settings versions match.
            if (!FileOperation.Instance.FileExists("AreaTablesState"))
            {
                FileOperation.Instance.SaveDataFile("AreaTablesState", this.GetResourceAsString("AreaTablesState"));
            }

            if (!FileOperation.Instance.FileExists("RestaurantTransactionBills"))
            {
                FileOperation.Instance.SaveDataFile("RestaurantTransactionBills", this.GetResourceAsString("RestaurantTransactionBills"));
            }
        }
        /// <summary>
        /// Overwrites both transaction files with the bundled copies and reloads them, dropping
        /// every open bill and table state held in memory.
        /// </summary>
        public void ResetTransaction()
        {
            FileOperation.Instance.SaveDataFile("AreaTablesState", this.GetResourceAsString("AreaTablesState"));
            FileOperation.Instance.SaveDataFile("RestaurantTransactionBills", this.GetResourceAsString("RestaurantTransactionBills"));
            this.LoadVolatileData();
        }

        private void SaveAreaTablesState()
        {
            FileOperation.Instance.SaveDataFile("AreaTablesState", this.AreaTablesState.SerializeToJson());
        }

        public BillRequestResponse GetRestaurantTransactionBills(Guid areaKey, string tableNo)
        {
            BillRequestResponse result = null;

            try
            {
                // Only the first bill for the area and table is returned, as a clone in a
                // one-element array; with no match the array is empty, and IsUserCheckedIn is set
                // either way.
                var output = this.Bills.FirstOrDefault(x => x.AreaKey == areaKey && x.TableNo == tableNo);
                BillDto[] tempBills = new BillDto[] { };
                if (output != null)
                {
                    tempBills = new BillDto[] { Static.Clone<BillDto>(output) };
                }

                result = new BillRequestResponse()
                {
                    IsUserCheckedIn = true,
                    Bills = tempBills
                };
            }
            catch (Exception ex)
            {
                // Any exception is reported through OnException and the method returns null
                // instead of throwing.
                ex.OnException();
            }
            return result;
        }

        public BillDto CreateBillRestaurant(Guid areaKey, string tableNo, int paxNo)
        {
            // An existing bill for the area and table is reused as is, so paxNo has no effect on
            // it; only a missing bill creates one.
            BillDto bill = this.Bills.FirstOrDefault(x => x.AreaKey == areaKey && x.TableNo == tableNo);
            if (bill == null)
            {
                int billIndex = 1;
                if (this.Bills.Count > 0)
                {
                    // Indexes run on from the highest stored one, not the count: with stored
                    // indexes 1 and 3 the new bill gets 4, and an empty list starts at 1.
                    billIndex = this.Bills.Max(x => x.BillIndex) + 1;
                }

                bill = new BillDto()
                {
                    PublicKey = Guid.NewGuid(),
                    AreaKey = areaKey,
                    AuditBillSessionKey = Guid.NewGuid(),
                    PaxNo = paxNo,
                    BillIndex = billIndex,
                    CreatedOn = DateTime.Now,
                    CreatedByName = Static.CurrentUser.FullName,
                    LastModifiedBy = Guid.Empty,
                    CRC1 = "",
                    CRC2 = 0,
                    CRC3 = 0,
                    TableNo = tableNo,
                    ChairNo = 1,
                    Orders = new OrderItemDto[] { },
                    PaymentMethods = new PaymentMethodDto[]
                    {
                        new PaymentMethodDto() { PublicId = 1, Name = "Cash", PaymentMethodTypeId = Shared.Models.PaymentMethodType.Cash },
                        new PaymentMethodDto() { PublicId = 2, Name = "Card", PaymentMethodTypeId = Shared.Models.PaymentMethodType.Card }
                    }
                };
                this.Bills.Add(bill);
                this.SaveBills();
                // The new table state carries TableNo alone, with no area key, and records this
                // bill as the first one of the table.
                var stateToAdd = new RestaurantTableStateDto()
                {
                    TableNo = tableNo,
                    BillOrderStatusTypeID = Shared.Helpers.Enums.BillOrderStatusType.OrdersMadeNonZeroAmount,
                    BillPaymentStatusTypeID = Shared.Helpers.Enums.BillPaymentStatusType.NoPay,
                    UserBillCount = 1,
                    FirstBillIndex = billIndex,
                    PaxNo = paxNo,
                };
                this.AreaTablesState.Add(stateToAdd);
                this.SaveAreaTablesState();
            }
            // A clone is returned, so edits the caller makes to it do not change the stored bill.
            return Static.Clone<BillDto>(bill);
        }

        public string SaveBillOrders(BillDto bill)
        {
            // The same fixed reply is returned whether or not anything was saved, including for an
            // unknown bill key.
            string res = "{\"code\": 0,\"crC1\": \"0\",\"crC2\": 0.0}";

            var existingBill = this.Bills.FirstOrDefault(x => x.PublicKey == bill.PublicKey);
            if (existingBill == null)
            {
                return res;
            }

            // The list holds the stored item objects, so raising Quantity below changes the stored
            // bill directly.
            List<OrderItemDto> existingOrderItems = new List<OrderItemDto>(existingBill.Orders);
            foreach (var order in bill.Orders.ToList())
            {
                var existingOrder = existingOrderItems.FirstOrDefault(x => x.PublicKey == order.PublicKey);
                if (existingOrder != null)
                {
                    // Items with a known PublicKey add to the stored quantity: stored 2 plus sent
                    // 1 gives 3.
                    existingOrder.Quantity += order.Quantity;
                }
                else
                {
                    // New items are stored as the same objects the caller passed in; held items are
                    // stored as not yet printed for the kitchen (-1), as the server keeps them, until
                    // a held reversal (OrderTypeId 4) of the product sends them.
                    order.IsNew = false;
                    if (order.OrderTypeId == 4)
                        foreach (var held in existingOrderItems.Append(order).Where(x => x.IsHold && x.ProductId == order.ProductId && x.LinkedProductGroup == order.LinkedProductGroup))
                        {
                            held.IsHold = false;
                            held.PrintingStatusTypeId = order.PrintingStatusTypeId;
                        }
                    else if (order.IsHold)
                        order.PrintingStatusTypeId = -1;
                    existingOrderItems.Add(order);
                }
            }

            // The merged array replaces Orders before the whole bill list is written.
            existingBill.Orders = existingOrderItems.ToArray();

            this.SaveBills();

            return res;
        }

        public void UpdateBillPaxNo(Guid billKey, int paxNo)
        {
            var bill = this.Bills.FirstOrDefault(x => x.PublicKey == billKey);
            if (bill != null)
            {
                // Only the bill changes; the PaxNo kept in the table state stays as it was.
                // Unknown keys are ignored.
                bill.PaxNo = paxNo;
                this.SaveBills();
            }
        }
        private void SaveBills()
        {
            BillRequestResponse response = new BillRequestResponse()
            {
                IsUserCheckedIn = true,
                Bills = this.Bills.ToArray()
            };
            requestResponseModel.Response = response;
            FileOperation.Instance.SaveDataFile("RestaurantTransactionBills", requestResponseModel.SerializeToJson());
        }

        public bool SaveBillPayments(BillDto bill)
        {
            // Payment closes the table: its state is removed by TableNo across all areas, and
            // every bill of that area and table is dropped from the list instead of being kept as
            // paid. The result is true in every case.
            this.AreaTablesState.RemoveAll(x => x.TableNo == bill.TableNo);
            this.SaveAreaTablesState();

            this.Bills.RemoveAll(x => x.AreaKey == bill.AreaKey && x.TableNo == bill.TableNo);
            this.SaveBills();

            return true;
        }

        private string GetResourceAsString(string resourceName)
        {
            var assembly = this.GetType().GetTypeInfo().Assembly;
            // Resources are looked up by the fixed namespace prefix plus the name and .json, so
            // each file must be embedded under that exact name; a missing one gives a null stream,
            // which the StreamReader constructor rejects with an exception.
            using (Stream stream = assembly.GetManifestResourceStream("brimelio.myCheckMobile.DemoData." + resourceName + ".json"))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        private void RestoreAll()
        {
        }
    }
}
