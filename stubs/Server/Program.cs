// Stands in for the app's restaurant backend (the data service that Services/DataService.cs and
// Services/HttpConnector.cs call): POST /token, a plain sign-in stand-in, and the routes of DataService under the
// path the app builds, each answering in the app's RequestResponse envelope. Bodies are read and written with
// Newtonsoft, as the app does. At start it prints the connection code that the app's Settings scan takes.
using brimelio.myCheckMobile.Shared.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Server;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
if (builder.Configuration["urls"] == null)
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
var app = builder.Build();
var store = new Store();
var bearers = new HashSet<string>();

app.UsePathBase("/brimelio.myCheckMobile.DataService");
app.UseRouting();

// Only a bearer this server issued passes; the app fetches a new token on 401.
app.Use(async (context, next) =>
{
    var header = context.Request.Headers.Authorization.ToString();
    lock (bearers)
        if (context.Request.Path != "/token" && !(header.StartsWith("Bearer ") && bearers.Contains(header.Substring(7))))
        {
            context.Response.StatusCode = StatusCodes.Status401Unauthorized;
            return;
        }
    await next();
});

app.MapPost("/token", async (HttpContext context) =>
{
    var form = await context.Request.ReadFormAsync();
    if (form["grant_type"] != "password" || string.IsNullOrEmpty(form["username"]))
        return Results.BadRequest(new Dictionary<string, string> { ["error"] = "unsupported_grant_type" });
    var bearer = Guid.NewGuid().ToString("N");
    lock (bearers)
        bearers.Add(bearer);
    return Results.Content(JsonConvert.SerializeObject(new Dictionary<string, string> { ["access_token"] = bearer, ["token_type"] = "bearer" }), "application/json");
});

// A route of the data service: the call runs under the store's lock, on the device named by tokenKey unless it is
// the check-in, and a Refusal becomes the response code the app translates.
void Route(string method, string path, Func<Call, object> handler, bool byDevice = true)
{
    app.MapMethods("/api/" + path, new[] { method }, async (HttpContext context) =>
    {
        var call = new Call { Query = context.Request.Query, Body = await new StreamReader(context.Request.Body).ReadToEndAsync() };
        object reply;
        lock (store)
            try
            {
                if (byDevice)
                    call.Device = store.DeviceOf(call["tokenKey"]);
                reply = new RequestResponse<object> { KnownVersion = "17.10.4", Response = handler(call) };
            }
            catch (Refusal refusal)
            {
                // No Response: the app reads the envelope with the route's type, which may be a value type.
                reply = new { ResponseCode = refusal.Code, KnownVersion = "17.10.4", InternalErrorMessage = refusal.Message };
            }
        return Results.Content(JsonConvert.SerializeObject(reply), "application/json");
    });
}

Route("GET", "application/DeviceCheckIn", c => store.CheckIn(c["deviceKey"], c["deviceName"], c["appVersion"], c.Key("businessDayBaseKey"), c.Key("workstationBaseKey")), byDevice: false);
Route("GET", "application/DeviceCheckOut", c => { store.CheckOut(c.Device); return null; });
Route("GET", "application/GetApplicationAuditSessionKey", c => store.AuditSession());
Route("GET", "user/GetUser", c => store.User(c["pin"], c.Key("auditSessionApplicationBaseKey")));
Route("GET", "business/getAreas", c => store.Demo("Areas"));
Route("GET", "business/getAreaTables", c => store.Tables(c.Key("areaKey")));
Route("GET", "business/GetAreaTablesState", c => store.TableStates(c.Key("areaKey"), c["tableNo"], c.Key("userKey")));
Route("GET", "business/GetProductCategories", c => store.Demo("ProductCategories"));
Route("GET", "business/GetProfileProductCategories", c => store.Demo("ProfileProductCategories"));
Route("GET", "business/GetProducts", c => store.Demo("Products"));
Route("GET", "business/GetIngredientUsage", c => store.Demo("IngredientUsage"));
Route("GET", "business/GetUserReason", c => store.Demo("VoidReason"));
Route("GET", "business/GetOrderCourse", c => store.Demo("OrderCourse"));
Route("GET", "business/GetWorkstationCurrency", c => store.Demo("DefaultCurrency"));
Route("GET", "business/GetRestaurantTransactionBills", c => store.Bills(c.Key("areaKey"), c["tableNo"], null, c["withSessionOpen"] == "True", c.Key("userKey")));
Route("GET", "business/GetRestaurantTransactionBill", c => store.Bills(c.Key("areaKey"), null, c.Key("billKey"), c["withSessionOpen"] == "True", c.Key("userKey")));
Route("GET", "business/CreateBillRestaurant", c => store.CreateBill(c.Key("areaBaseKey"), c["tableNo"], int.Parse(c["paxNo"]), c.Key("userKey")));
Route("GET", "business/CreateAuditSessionBill", c => store.CreateSession(c.Key("billKey")));
Route("GET", "business/CloseAuditSessionBill", c => { store.CloseSession(c.Key("auditSessionBillKey")); return null; });
Route("PUT", "business/SaveBillOrders", c => store.SaveOrders(c.Read<BillDto>(), c["skipCRC1Validation"] == "True", c["closeSession"] == "true"));
Route("PUT", "business/SaveBillPayments", c => store.Pay(c.Read<BillDto>()));
Route("GET", "business/UpdateBillPaxNo", c => { store.PaxNo(c.Key("billKey"), int.Parse(c["paxNo"])); return null; });
Route("GET", "business/UpdateDeviceNotificationKey", c => { store.NotificationKey(c.Device, c["deviceNotificationKey"]); return null; });
Route("PUT", "business/ErrorReport", c => { store.ErrorReport(c.Device, c.Read<string>()); return null; });
Route("GET", "business/GetAccountInformation", c => store.Account(c.Key("billKey")));
Route("GET", "business/CheckAccountInformation", c => store.CheckAccount(c["accountFiscalCode"]));
Route("PUT", "business/SetAccountInformation", c => { store.SetAccount(c.Key("billKey"), c.Read<AccountDto>()); return null; });
Route("GET", "business/GetSectionMessageData", c => store.Sections());
Route("PUT", "business/SendSectionMessage", c => { store.SectionMessage(c.Read<FrontOfficeSectionMessageDto>()); return null; });
Route("PUT", "business/SaveBillProforma", c => { var bill = c.Read<JObject>(); return store.Proforma((Guid)bill["PublicKey"], (string)bill["CRC1"]); });

app.Start();
var address = new Uri(app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First());
Console.WriteLine("Connection code: " + JsonConvert.SerializeObject(new Dictionary<string, string>
{
    ["DatabaseServiceIP"] = address.Host,
    ["DatabaseServicePort"] = address.Port.ToString(),
    ["BusinessDayKey"] = store.BusinessDay.ToString()
}));
app.WaitForShutdown();

class Call
{
    public IQueryCollection Query;
    public string Body;
    public Device Device;

    public string this[string name] => Query.TryGetValue(name, out var value) ? value.ToString() : null;

    public Guid Key(string name) => Guid.TryParse(this[name], out var key) ? key : Guid.Empty;

    public T Read<T>() => JsonConvert.DeserializeObject<T>(Body);
}
