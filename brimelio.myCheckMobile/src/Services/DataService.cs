/*
 * Static gateway between the app and its back-end: most methods first check Static.IsDemo and, if
 * set, answer from DemoDataManager or a fixed value; otherwise they resolve HttpConnector through
 * Xamarin's DependencyService and send one request. Each request carries a label, an API path, an
 * HTTP verb and a query dictionary, and PUT calls also send a payload. Shared state comes from
 * Static (demo flag, current user), Settings (device token and notification keys) and
 * Workstation.Instance (public key, device id and info). Some calls depend on results of others:
 * GetCurrentUser takes the key returned by GetApplicationAuditSessionKey, GetAreas reads
 * Static.CurrentUser, and CreateAuditSessionBill takes a bill key such as the one on a bill from
 * CreateBillRestaurant.
 */
using brimelio.myCheckMobile.DemoData;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Passport;
using brimelio.myCheckMobile.Shared.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Services
{
  /// <summary>
  /// Holds no instance state; every member is static, so callers use the class name directly and
  /// all context comes from the static holders above.
  /// </summary>
  public class DataService
  {
    /// <summary>
    /// Registers this device with the server and returns the server's Guid answer; demo mode
    /// returns a fixed Guid without any network call.
    /// </summary>
    public static async Task<Guid> DeviceCheckIn()
    {
      if (Static.IsDemo)
        return Guid.Parse("90f15029-8948-4528-8018-1b57da1afd2a");

      // Sends app version, device description and id, the stored business-day key and the
      // workstation public key as query parameters on a GET.
      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<Guid>("Device checkin", "/api/application/DeviceCheckIn", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "appVersion", Static.ApplicationVersion },
        { "deviceName", Workstation.Instance.DeviceInfoString },
        { "deviceKey", Workstation.Instance.DeviceId },
        { "businessDayBaseKey", Settings.BusinessDayKey },
        { "workstationBaseKey", Workstation.Instance.PublicKey.ToString() }
      });
    }

    /// <summary>
    /// Signs the device out on the server and then forgets the stored device token; demo mode does
    /// neither, so the stored token stays as it was.
    /// </summary>
    public static async Task DeviceCheckOut()
    {
      if (Static.IsDemo)
        return;

      // A missing or empty stored token is sent as Guid.Empty's text form, so the tokenKey
      // parameter is never null or empty.
      var tokenKey = !string.IsNullOrEmpty(Settings.DeviceTokenKey) ? Settings.DeviceTokenKey : Guid.Empty.ToString();

      await DependencyService.Get<HttpConnector>().RequestResponseAsync<string>("Device checkout", "/api/application/DeviceCheckOut", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "tokenKey", tokenKey }
      });
      // Runs only after the awaited request returns; if the request throws, the exception
      // propagates first and the stored token is kept.
      Settings.DeviceTokenKey = null;
    }

    /// <summary>
    /// Obtains the audit session key for this workstation; that key is the second argument
    /// GetCurrentUser expects.
    /// </summary>
    public static async Task<Guid> GetApplicationAuditSessionKey()
    {
      if (Static.IsDemo)
        return Guid.Parse("90f15029-8948-4528-8018-1b57da1afd2a");

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<Guid>("Application audit", "/api/application/GetApplicationAuditSessionKey", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "workstationKey", Workstation.Instance.PublicKey.ToString() },
        { "workstationName", Workstation.Instance.DeviceInfoString }
      });
    }

    /// <summary>
    /// Looks up the user for a PIN within an audit session and returns the server's
    /// UserRequestResponse.
    /// </summary>
    public static async Task<UserRequestResponse> GetCurrentUser(string pin, Guid auditSessionApplicationBaseKey)
    {
      if (Static.IsDemo)
      {
        // In demo mode validity is decided locally: the IsValidUser flag on the demo user is set
        // from a plain comparison, so "9876" gives true and any other PIN, including null, gives
        // false.
        var user = DemoDataManager.Instance.User;
        user.IsValidUser = pin == "9876";
        return user;
      }

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<UserRequestResponse>("Fetch user", "/api/user/GetUser", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "pin", pin },
        { "auditSessionApplicationBaseKey", auditSessionApplicationBaseKey.ToString() }
      });
    }

    /// <summary>
    /// Fetches the areas for the logged-in user.
    /// </summary>
    public static async Task<IEnumerable<AreaDto>> GetAreas()
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.Areas;

      // Reads Static.CurrentUser.PublicKey, so outside demo mode a user must already be set before
      // this call.
      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<IEnumerable<AreaDto>>("Fetch areas", "/api/business/getAreas", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "userKey", Static.CurrentUser.PublicKey.ToString() }
      });
    }

    /// <summary>
    /// Returns the tables of one area; in demo mode the areaKey is ignored and the same demo table
    /// list is returned for any area.
    /// </summary>
    public static async Task<IEnumerable<TableDto>> GetAreaTables(Guid areaKey)
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.AreaTables;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<IEnumerable<TableDto>>("Fetch area tables", "/api/business/getAreaTables", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "areaKey", areaKey.ToString() }
      });
    }

    /// <summary>
    /// Returns table states for an area, optionally narrowed to one table number; a null tableNo
    /// means all tables.
    /// </summary>
    public static async Task<IEnumerable<RestaurantTableStateDto>> GetAreaTablesState(Guid areaKey, string tableNo = null)
    {
      // Checked before the demo flag, so with no logged-in user the result is null in both demo
      // and live mode, and callers must handle null rather than an empty list.
      if (Static.CurrentUser == null)
        return null;

      // Demo filter: a null tableNo keeps every entry; otherwise only entries whose TableNo equals
      // it exactly, so "5" does not match "05".
      if (Static.IsDemo)
        return DemoDataManager.Instance.AreaTablesState.FindAll(x => tableNo == null || x.TableNo == tableNo);

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<IEnumerable<RestaurantTableStateDto>>("Fetch area tables state", "/api/business/GetAreaTablesState", HttpMethod.Get,
        requestParams: new Dictionary<string, string>
        {
          { "areaKey", areaKey.ToString() },
          { "tableNo", tableNo }
        });
    }

    /// <summary>
    /// The three product queries below share one shape: area key plus session key as query text,
    /// demo mode returning a ready list with both keys ignored.
    /// </summary>
    public static async Task<EntityList<ProductCategoryDto>> GetProductCategories(Guid areaKey, Guid sessionKey)
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.ProductCategories;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<EntityList<ProductCategoryDto>>("Fetch product categories", "/api/business/GetProductCategories", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
          { "areaKey", areaKey.ToString() },
          { "sessionKey", sessionKey.ToString() }
        });
    }

    public static async Task<EntityList<ProductCategoryDto>> GetProfileProductCategories(Guid areaKey, Guid sessionKey)
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.ProfileProductCategories;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<EntityList<ProductCategoryDto>>("Fetch profile product categories", "/api/business/GetProfileProductCategories", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
          { "areaKey", areaKey.ToString() },
          { "sessionKey", sessionKey.ToString() }
      });
    }

    public static async Task<EntityList<ProductDto>> GetProducts(Guid areaKey, Guid sessionKey)
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.Products;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<EntityList<ProductDto>>("Fetch products", "/api/business/GetProducts", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
          { "areaKey", areaKey.ToString() },
          { "sessionKey", sessionKey.ToString() }
      });
    }

    /// <summary>
    /// Fetches the bills of one table in an area; withSessionOpen is sent as bool text ("True" or
    /// "False") along with the workstation key.
    /// </summary>
    public static async Task<BillRequestResponse> GetRestaurantTransactionBills(Guid areaKey, string tableNo, bool withSessionOpen)
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.GetRestaurantTransactionBills(areaKey, tableNo);

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<BillRequestResponse>("Fetch orders", "/api/business/GetRestaurantTransactionBills", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "areaKey", areaKey.ToString() },
        { "tableNo", tableNo },
        { "withSessionOpen", withSessionOpen.ToString() },
        { "workstationKey", Workstation.Instance.PublicKey.ToString() }
      });
    }
    
    /// <summary>
    /// Fetches a single bill by key. It returns the connector's task without awaiting it and has no
    /// demo-mode check, so this call reaches the server whatever Static.IsDemo is.
    /// </summary>
    public static Task<BillRequestResponse> GetRestaurantTransactionBill(Guid areaKey, Guid billKey, bool withSessionOpen)
    {
      return DependencyService.Get<HttpConnector>().RequestResponseAsync<BillRequestResponse>("Fetch order", "/api/business/GetRestaurantTransactionBill", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "areaKey", areaKey.ToString() },
        { "billKey", billKey.ToString() },
        { "withSessionOpen", withSessionOpen.ToString() },
        { "workstationKey", Workstation.Instance.PublicKey.ToString() }
      });
    }

    /// <summary>
    /// Opens a new bill for a table with a guest count; reservationId defaults to 0 and is always
    /// sent as text, so "0" reaches the server when no reservation is given. Demo mode does not
    /// pass the reservation on.
    /// </summary>
    public static async Task<BillDto> CreateBillRestaurant(Guid areaBaseKey, string tableNo, int paxNo, int reservationId = 0)
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.CreateBillRestaurant(areaBaseKey, tableNo, paxNo);

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<BillDto>("Create order", "/api/business/CreateBillRestaurant", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "areaBaseKey", areaBaseKey.ToString() },
        { "tableNo", tableNo },
        { "paxNo", paxNo.ToString() },
        { "workstationKey", Workstation.Instance.PublicKey.ToString() },
        { "reservationId", reservationId.ToString() }
      });
    }

    /// <summary>
    /// Starts an audit session for a bill and returns its key; demo mode makes a new random Guid on
    /// each call, so two calls never yield the same key.
    /// </summary>
    public static async Task<Guid> CreateAuditSessionBill(Guid billKey)
    {
      if (Static.IsDemo)
        return Guid.NewGuid();

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<Guid>("Create session", "/api/business/CreateAuditSessionBill", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "billKey", billKey.ToString() },
        { "workstationKey", Workstation.Instance.PublicKey.ToString() }
      });
    }

    /// <summary>
    /// Closes an audit session; the server's string reply is discarded and the result is the local
    /// value 0 in both demo and live mode.
    /// </summary>
    public static async Task<int> CloseAuditSessionBill(Guid auditSessionBillKey)
    {
      int result = 0;
      if (Static.IsDemo)
        return result;

      await DependencyService.Get<HttpConnector>().RequestResponseAsync<string>("Close session", "/api/business/CloseAuditSessionBill", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "auditSessionBillKey", auditSessionBillKey.ToString() }
      });

      return result;
    }

    /// <summary>
    /// Saves the bill's orders with a PUT whose body is the whole BillDto; closeSession is always
    /// sent as "true".
    /// </summary>
    public static async Task<string> SaveBillOrders(BillDto bill, bool skipCRC1Validation = false)
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.SaveBillOrders(bill);

      // The JObject reply is turned into its JSON text with ToString, so callers get the raw JSON
      // string rather than a parsed object.
      return (await DependencyService.Get<HttpConnector>().RequestResponseAsync<JObject>("Save order", "/api/business/SaveBillOrders", HttpMethod.Put,
        requestParams: new Dictionary<string, string>
        {
          { "workstationKey", Workstation.Instance.PublicKey.ToString() },
          { "skipCRC1Validation", skipCRC1Validation.ToString() },
          { "closeSession", "true" }
        }, payload: bill)).ToString();
    }

    /// <summary>
    /// Saves the bill's payments with a PUT of the whole BillDto and returns the server's bool
    /// reply.
    /// </summary>
    public static async Task<bool> SaveBillPayments(BillDto bill)
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.SaveBillPayments(bill);

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<bool>("Save payment", "/api/business/SaveBillPayments", HttpMethod.Put,
        requestParams: new Dictionary<string, string>
        {
        { "tokenKey", Settings.DeviceTokenKey.ToString() }
        }, payload: bill);
    }

    /// <summary>
    /// The next several lookups are reference data (ingredient usage, void reasons, courses,
    /// currency) that demo mode answers from fixed demo collections.
    /// </summary>
    public static async Task<IngredientUsageTypeDto[]> GetIngredientUsage()
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.IngredientUsage;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<IngredientUsageTypeDto[]>("Fetch ingredients", "/api/business/GetIngredientUsage", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "tokenKey", Settings.DeviceTokenKey.ToString() }
      });
    }

    public static async Task<UserReasonDto[]> GetVoidReason()
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.VoidReasons;

      // The reason type is passed as the enum member's name, for example "Void", not as its
      // numeric value.
      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<UserReasonDto[]>("Fetch void reasons", "/api/business/GetUserReason", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "reasonTypeId", Enums.ReasonType.Void.ToString() }
      });
    }

    public static async Task<OrderCourseDto[]> GetOrderCourse()
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.OrderCourses;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<OrderCourseDto[]>("Fetch course", "/api/business/GetOrderCourse", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "tokenKey", Settings.DeviceTokenKey.ToString() }
      });
    }

    public static async Task<CurrencyDto> GetDefaultCurrency()
    {
      if (Static.IsDemo)
        return DemoDataManager.Instance.DefaultCurrency;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<CurrencyDto>("Fetch currency", "/api/business/GetWorkstationCurrency", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "workstationKey", Workstation.Instance.PublicKey.ToString() }
      });
    }

    /// <summary>
    /// Changes the guest count of an existing bill; the server reply is awaited but not returned,
    /// so callers only see failure through a thrown exception.
    /// </summary>
    public static async Task UpdateBillPaxNo(Guid billKey, int paxNo)
    {
      if (Static.IsDemo)
      {
        DemoDataManager.Instance.UpdateBillPaxNo(billKey, paxNo);
        return;
      }
      await DependencyService.Get<HttpConnector>().RequestResponseAsync<CurrencyDto>("Update order pax", "/api/business/UpdateBillPaxNo", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "billKey", billKey.ToString() },
        { "paxNo", paxNo.ToString() }
      });
    }

    /// <summary>
    /// Sends the stored push-notification key to the server, but only when a real device token and
    /// a real notification key are both stored.
    /// </summary>
    public static async Task UpdateDeviceNotificationKey()
    {
      if (Static.IsDemo)
        return;

      // Either key that is null, empty or equal to Guid.Empty's text stops the call silently, so
      // nothing is sent before check-in has stored a token.
      if (string.IsNullOrEmpty(Settings.DeviceTokenKey) || Settings.DeviceTokenKey == Guid.Empty.ToString() || string.IsNullOrEmpty(Settings.DeviceNotificationKey) || Settings.DeviceNotificationKey == Guid.Empty.ToString())
        return;

      await DependencyService.Get<HttpConnector>().RequestResponseAsync<CurrencyDto>("Update notification token", "/api/business/UpdateDeviceNotificationKey", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "deviceNotificationKey", Settings.DeviceNotificationKey.ToString() }
      });
    }

    /// <summary>
    /// Reports an error message to the server and turns the outcome into a bool instead of
    /// throwing; there is no demo check, so this also runs in demo mode.
    /// </summary>
    public static async Task<bool> ErrorReport(string errorMessage)
    {
      bool result = true;

      try
      {
        await DependencyService.Get<HttpConnector>().RequestResponseAsync<string>("Report error", "/api/business/ErrorReport", HttpMethod.Put, requestParams: new Dictionary<string, string>
          {
            { "workstationKey", Workstation.Instance.PublicKey.ToString() }
          }, payload: errorMessage);
      }
      catch
      {
        // Any exception from resolving the connector or from the request ends up here and yields
        // false; the exception itself is not kept.
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Fetches the account attached to a bill; demo mode returns null, so callers must allow a null
    /// account.
    /// </summary>
    public static async Task<AccountDto> GetAccountInformation(Guid billKey)
    {
      AccountDto account = null;
      if (Static.IsDemo)
        return account;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<AccountDto>("Fetch account info", "/api/business/GetAccountInformation", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "billKey", billKey.ToString() }
      });
    }

    /// <summary>
    /// Looks up an account by fiscal code; the argument is sent as accountFiscalCode, and on error
    /// the user sees a message and null is returned.
    /// </summary>
    public static async Task<AccountDto> CheckAccountInformation(string accountUid)
    {
      AccountDto result = null;
      if (Static.IsDemo)
        return result;

      var response = await DependencyService.Get<HttpConnector>().RequestResponseAsync<AccountRegistrationCodeInquireResponse>("Check account info", "/api/business/CheckAccountInformation", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "accountFiscalCode", accountUid }
      });

      // A non-null ErrorCode marks failure; the message text picks what is shown:
      // "InvalidFiscalCode" in any letter case shows the translated text, any other message is
      // shown as received.
      if (response.ErrorCode != null)
      {
        if (response.ErrorMessage.Equals("InvalidFiscalCode", StringComparison.InvariantCultureIgnoreCase))
          MessageBox.Show(Translator.GetTranslation("InvalidFiscalCode"));
        else
          MessageBox.Show(response.ErrorMessage);
      }
      else
        result = response.Account;

      return result;
    }

    /// <summary>
    /// Attaches an account to a bill via PUT; the reply is ignored, so true means only that the
    /// request completed without throwing, and demo mode returns false.
    /// </summary>
    public static async Task<bool> SetAccountInformation(Guid billKey, AccountDto accountDto)
    {
      if (Static.IsDemo)
        return false;

      await DependencyService.Get<HttpConnector>().RequestResponseAsync<object>("Set account info", "/api/business/SetAccountInformation", HttpMethod.Put, requestParams: new Dictionary<string, string>
      {
        { "billKey", billKey.ToString() }
      }, payload: accountDto);

      return true;
    }
    
    /// <summary>
    /// Fetches section message data for the device token; demo mode returns null.
    /// </summary>
    public static async Task<MessageSectionModel> GetSectionMessageData()
    {
      MessageSectionModel response = null;
      if (Static.IsDemo)
        return response;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<MessageSectionModel>("Fetch section messages", "/api/business/GetSectionMessageData", HttpMethod.Get, requestParams: new Dictionary<string, string>
      {
        { "tokenKey", Settings.DeviceTokenKey.ToString() }
      });
    }

    /// <summary>
    /// Sends a section message via PUT; true is returned once the request completes, and demo mode
    /// returns true without sending.
    /// </summary>
    public static async Task<bool> SendSectionMessage(FrontOfficeSectionMessageDto payload)
    {
      if (Static.IsDemo)
        return true;
      
      await DependencyService.Get<HttpConnector>().RequestResponseAsync<object>("Set account info", "/api/business/SendSectionMessage", HttpMethod.Put, requestParams: new Dictionary<string, string>
      {
        { "tokenKey", Settings.DeviceTokenKey.ToString() }
      }, payload: payload);

      return true;
    }

    /// <summary>
    /// Asks the server to print a proforma and returns its bool reply; demo mode returns false.
    /// </summary>
    public static async Task<bool> PrintProforma(BillDto bill)
    {
      bool result = false;
      if (Static.IsDemo)
        return result;

      return await DependencyService.Get<HttpConnector>().RequestResponseAsync<bool>("Print proforma", "/api/business/SaveBillProforma", HttpMethod.Put, requestParams: new Dictionary<string, string>
      {
        { "tokenKey", Settings.DeviceTokenKey.ToString() }
      }, payload: new
      {
        bill.PublicKey,
        bill.AuditBillSessionKey,
        bill.CRC1,
        bill.CRC2,
        bill.CRC3
      });
    }
  }
}
