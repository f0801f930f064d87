// Stands in for the data of the app's restaurant backend: kept in memory, seeded at start from the app's demo JSON
// (the app's DemoData, linked) and Seed.json. Devices, bills, orders, payments, accounts and messages follow what the app
// sends; a broken rule gives the response code the app translates (Refusal).
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;

namespace Server
{
    public class Refusal : Exception
    {
        public RequestResponseCodeType Code { get; }

        public Refusal(RequestResponseCodeType code, string message = null) : base(message) { Code = code; }
    }

    public class Device
    {
        public Guid Token, Workstation;
        public string Key, Name, AppVersion, NotificationKey;
    }

    public class Bill
    {
        public BillDto Dto;
        public Guid CreatedBy;
        public BillPaymentStatusType Payment = BillPaymentStatusType.NoPay;
        public AccountDto Account;
    }

    public class Store
    {
        public Guid BusinessDay { get; }

        readonly string pin;
        readonly UserRequestResponse user;
        readonly Dictionary<Guid, string[]> areaTables;
        readonly Guid reservationArea;
        readonly List<RestaurantTableStateDto> reservations;
        readonly PaymentMethodDto[] paymentMethods;
        readonly MessageSectionModel sections;
        readonly List<AccountDto> accounts;
        readonly Dictionary<string, JToken> demo = new Dictionary<string, JToken>();
        readonly Dictionary<Guid, Device> devices = new Dictionary<Guid, Device>();
        readonly HashSet<Guid> auditSessions = new HashSet<Guid>(), billSessions = new HashSet<Guid>(), checkedIn = new HashSet<Guid>();
        readonly List<Bill> open = new List<Bill>();
        int lastBillIndex;

        public Store()
        {
            foreach (var name in new[] { "Areas", "AreaTables", "ProductCategories", "ProfileProductCategories", "Products", "DefaultCurrency", "IngredientUsage", "OrderCourse", "VoidReason" })
                demo[name] = JToken.Parse(Resource("DemoData." + name + ".json"));
            user = JsonConvert.DeserializeObject<UserRequestResponse>(Resource("DemoData.User.json"));
            reservations = JsonConvert.DeserializeObject<List<RestaurantTableStateDto>>(Resource("DemoData.AreaTablesState.json")).FindAll(x => x.ReservationId != 0);
            var demoBills = JsonConvert.DeserializeObject<RequestResponse<BillRequestResponse>>(Resource("DemoData.RestaurantTransactionBills.json")).Response.Bills;
            paymentMethods = demoBills[0].PaymentMethods;

            var seed = JObject.Parse(Resource("Seed.json"));
            BusinessDay = (Guid)seed["BusinessDay"];
            pin = (string)seed["Pin"];
            areaTables = seed["AreaTables"].ToObject<Dictionary<Guid, string[]>>();
            reservationArea = (Guid)seed["ReservationArea"];
            sections = seed.ToObject<MessageSectionModel>();
            accounts = seed["Accounts"].ToObject<List<AccountDto>>();
            foreach (var bill in demoBills.Concat(seed["Bills"].ToObject<BillDto[]>()))
            {
                bill.PaymentMethods ??= paymentMethods;
                bill.CRC1 = Stamp();
                bill.CRC2 = Total(bill);
                open.Add(new Bill { Dto = bill, CreatedBy = user.User.PublicKey });
                lastBillIndex = Math.Max(lastBillIndex, bill.BillIndex);
            }
        }

        static string Resource(string name)
        {
            using var reader = new StreamReader(typeof(Store).Assembly.GetManifestResourceStream(name));
            return reader.ReadToEnd();
        }

        // A bill's CRC1: a new stamp on each change of its orders.
        static string Stamp() => Guid.NewGuid().ToString("N");

        static decimal Total(BillDto bill) => bill.Orders.Sum(x => x.CalculatedAmount);

        static T Copy<T>(T value) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));

        public JToken Demo(string name) => demo[name];

        // Devices

        public Guid CheckIn(string deviceKey, string name, string appVersion, Guid businessDay, Guid workstation)
        {
            if (businessDay != BusinessDay)
                throw new Refusal(RequestResponseCodeType.InvalidBusinessDay);
            var device = devices.Values.FirstOrDefault(x => x.Key == deviceKey) ?? new Device { Token = Guid.NewGuid(), Key = deviceKey };
            device.Name = name;
            device.AppVersion = appVersion;
            device.Workstation = workstation;
            devices[device.Token] = device;
            Console.WriteLine($"check-in: device {deviceKey} ({name}, app {appVersion}) token {device.Token}");
            return device.Token;
        }

        public Device DeviceOf(string tokenKey)
        {
            if (Guid.TryParse(tokenKey, out var token) && devices.TryGetValue(token, out var device))
                return device;
            throw new Refusal(RequestResponseCodeType.InvalidToken);
        }

        public void CheckOut(Device device)
        {
            devices.Remove(device.Token);
            Console.WriteLine($"check-out: device {device.Key}");
        }

        public void NotificationKey(Device device, string key)
        {
            device.NotificationKey = key;
            Console.WriteLine($"notification key: device {device.Key} key {key}");
        }

        public void ErrorReport(Device device, string report) => Console.WriteLine($"error report from {device.Key}:\n{report}");

        // Users

        public Guid AuditSession()
        {
            var key = Guid.NewGuid();
            auditSessions.Add(key);
            return key;
        }

        public UserRequestResponse User(string givenPin, Guid auditSession)
        {
            var valid = givenPin == pin && auditSessions.Contains(auditSession);
            if (valid)
                checkedIn.Add(user.User.PublicKey);
            return new UserRequestResponse { User = valid ? user.User : null, IsValidUser = valid, IsUserCheckedIn = true, AccountInquireFeatureActive = user.AccountInquireFeatureActive };
        }

        // Areas and tables

        public JArray Tables(Guid area)
        {
            var numbers = areaTables.GetValueOrDefault(area) ?? new string[0];
            return new JArray(demo["AreaTables"].Where(x => numbers.Contains((string)x["Number"])));
        }

        public List<RestaurantTableStateDto> TableStates(Guid area, string tableNo, Guid asking)
        {
            var rows = new Dictionary<string, RestaurantTableStateDto>();
            if (area == reservationArea)
                reservations.ForEach(x => rows[x.TableNo] = Copy(x));
            foreach (var table in open.Where(x => x.Dto.AreaKey == area).GroupBy(x => x.Dto.TableNo))
            {
                var row = rows.GetValueOrDefault(table.Key) ?? (rows[table.Key] = new RestaurantTableStateDto { TableNo = table.Key });
                row.RevenueAmountWithVAT = table.Sum(x => Total(x.Dto));
                row.BillOrderStatusTypeID = row.RevenueAmountWithVAT != 0 ? BillOrderStatusType.OrdersMadeNonZeroAmount : BillOrderStatusType.Open;
                row.BillPaymentStatusTypeID = table.Any(x => x.Payment == BillPaymentStatusType.Proforma) ? BillPaymentStatusType.Proforma : BillPaymentStatusType.NoPay;
                row.UserBillCount = table.Count(x => x.CreatedBy == asking);
                row.FirstBillIndex = table.Min(x => x.Dto.BillIndex);
                row.PaxNo = table.Sum(x => x.Dto.PaxNo);
            }
            return rows.Values.Where(x => tableNo == null || x.TableNo == tableNo).ToList();
        }

        // Bills

        Bill Open(Guid billKey) => open.FirstOrDefault(x => x.Dto.PublicKey == billKey)
            ?? throw new Refusal(RequestResponseCodeType.ValidationConflicts, "The bill is not open.");

        BillDto Handed(Bill bill, bool withSession)
        {
            var copy = Copy(bill.Dto);
            if (withSession)
                billSessions.Add(copy.AuditBillSessionKey = Guid.NewGuid());
            return copy;
        }

        public BillRequestResponse Bills(Guid area, string tableNo, Guid? billKey, bool withSession, Guid asking) => new BillRequestResponse
        {
            IsUserCheckedIn = checkedIn.Contains(asking),
            Bills = open.Where(x => x.Dto.AreaKey == area && (billKey == null ? x.Dto.TableNo == tableNo : x.Dto.PublicKey == billKey))
                .OrderBy(x => x.Dto.BillIndex).Select(x => Handed(x, withSession)).ToArray()
        };

        public BillDto CreateBill(Guid area, string tableNo, int paxNo, Guid asking)
        {
            if (!areaTables.GetValueOrDefault(area, new string[0]).Contains(tableNo))
                throw new Refusal(RequestResponseCodeType.ValidationConflicts, $"There is no table {tableNo} in this area.");
            var bill = open.FirstOrDefault(x => x.Dto.AreaKey == area && x.Dto.TableNo == tableNo);
            if (bill == null)
            {
                bill = new Bill
                {
                    CreatedBy = asking,
                    Dto = new BillDto
                    {
                        PublicKey = Guid.NewGuid(), AreaKey = area, TableNo = tableNo, PaxNo = paxNo, BillIndex = ++lastBillIndex, ChairNo = 1,
                        CreatedOn = DateTime.Now, CreatedByName = asking == user.User.PublicKey ? user.User.FullName : "", CRC1 = Stamp(),
                        Orders = new OrderItemDto[0], PaymentMethods = paymentMethods
                    }
                };
                open.Add(bill);
                Console.WriteLine($"bill {bill.Dto.BillIndex} opened on table {tableNo} for {paxNo} guests");
            }
            return Handed(bill, true);
        }

        public Guid CreateSession(Guid billKey)
        {
            Open(billKey);
            var key = Guid.NewGuid();
            billSessions.Add(key);
            return key;
        }

        // An unknown or finished session is closed already.
        public void CloseSession(Guid key) => billSessions.Remove(key);

        public JObject SaveOrders(BillDto sent, bool skipCRC1Validation, bool closeSession)
        {
            var bill = Open(sent.PublicKey);
            if (!skipCRC1Validation && sent.CRC1 != bill.Dto.CRC1)
                return new JObject { ["code"] = 1 };
            var orders = bill.Dto.Orders.ToList();
            foreach (var line in sent.Orders ?? new OrderItemDto[0])
            {
                var stored = orders.FirstOrDefault(x => x.PublicKey == line.PublicKey);
                if (stored != null)
                    stored.Quantity += line.Quantity;
                else
                {
                    line.IsNew = false;
                    if (line.IsHold)
                        line.PrintingStatusTypeId = -1;
                    orders.Add(line);
                }
            }
            bill.Dto.Orders = orders.ToArray();
            bill.Dto.CRC1 = Stamp();
            bill.Dto.CRC2 = Total(bill.Dto);
            if (closeSession)
                CloseSession(sent.AuditBillSessionKey);
            Console.WriteLine($"bill {bill.Dto.BillIndex} saved: {sent.Orders?.Length ?? 0} lines, total {bill.Dto.CRC2:0.00}");
            return new JObject { ["code"] = 0, ["crC1"] = bill.Dto.CRC1, ["crC2"] = bill.Dto.CRC2 };
        }

        public void PaxNo(Guid billKey, int paxNo) => Open(billKey).Dto.PaxNo = paxNo;

        public bool Proforma(Guid billKey, string crc1)
        {
            var bill = Open(billKey);
            if (crc1 != bill.Dto.CRC1)
                throw new Refusal(RequestResponseCodeType.ValidationConflicts, "Another operator changed this bill.");
            bill.Payment = BillPaymentStatusType.Proforma;
            Console.WriteLine($"proforma of bill {bill.Dto.BillIndex}, total {Total(bill.Dto):0.00}");
            return true;
        }

        // The amount is the stored bill's: the app sends only its last saved lines and no amount.
        public bool Pay(BillDto sent)
        {
            var bill = Open(sent.PublicKey);
            var amount = Total(bill.Dto);
            open.Remove(bill);
            CloseSession(sent.AuditBillSessionKey);
            var method = sent.BillPaymentCardDetails?.Length > 0 ? "card" : "cash";
            var table = open.Any(x => x.Dto.AreaKey == bill.Dto.AreaKey && x.Dto.TableNo == bill.Dto.TableNo) ? "has other bills" : "free";
            Console.WriteLine($"bill {bill.Dto.BillIndex} paid by {method}: {amount:0.00}, table {bill.Dto.TableNo} {table}");
            return true;
        }

        // Customer accounts

        public AccountDto Account(Guid billKey) => Open(billKey).Account;

        public AccountRegistrationCodeInquireResponse CheckAccount(string fiscalCode)
        {
            var account = accounts.FirstOrDefault(x => x.FiscalCode == fiscalCode);
            return account != null ? new AccountRegistrationCodeInquireResponse { Account = account }
                : new AccountRegistrationCodeInquireResponse { ErrorCode = 1, ErrorMessage = "InvalidFiscalCode" };
        }

        public void SetAccount(Guid billKey, AccountDto sent)
        {
            var bill = Open(billKey);
            if (string.IsNullOrEmpty(sent?.FiscalCode))
                bill.Account = null;
            else
                bill.Account = accounts.FirstOrDefault(x => x.FiscalCode == sent.FiscalCode && x.IsActive)
                    ?? throw new Refusal(RequestResponseCodeType.ValidationConflicts, "The account is unknown or inactive.");
            Console.WriteLine($"account of bill {bill.Dto.BillIndex}: {bill.Account?.FiscalCode ?? "none"}");
        }

        // Kitchen-section messages

        public MessageSectionModel Sections() => sections;

        public void SectionMessage(FrontOfficeSectionMessageDto message)
        {
            var bill = Open(message.BillKey);
            var names = (message.SectionKeys ?? new string[0]).Select(k => sections.Sections.FirstOrDefault(x => x.Key == k)?.Value).ToList();
            var texts = (message.MessageKeys ?? new string[0]).Select(k => sections.Messages.FirstOrDefault(x => x.Key == k)?.Value).ToList();
            if (names.Count == 0 || names.Contains(null) || texts.Contains(null))
                throw new Refusal(RequestResponseCodeType.ValidationConflicts, "Unknown kitchen section or message.");
            Console.WriteLine($"section message, bill {bill.Dto.BillIndex} table {bill.Dto.TableNo} to {string.Join(", ", names)}: {string.Join("; ", texts.Append(message.CustomMessage).Where(x => !string.IsNullOrEmpty(x)))}");
        }
    }
}
