// brimelio.myCheckMobile.Shared.Helpers holds a Static class too; files that import both
// namespaces mean this one when they write a bare "Static".
global using Static = brimelio.myCheckMobile.Helpers.Static;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Controls;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Services;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;
using brimelio.myCheckMobile.Views;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Helpers
{
    /// <summary>
    /// Static holder for app-wide state such as the signed-in user, lookup lists, cached services
    /// and section lists, plus helpers for privileges, dialogs, JSON, threading and error
    /// reporting; the state is shared by all callers for the life of the process.
    /// </summary>
    public static class Static
    {
        public const string CompatibleVersion = "17.10.4";

        public static IEnumerable<KeyValueItem> SectionList { get; set; }
        public static IEnumerable<KeyValueItem> SectionMessageList { get; set; }

        /// <summary>
        /// Resolved from DependencyService on every access. Unlike ApplicationManager and
        /// NavigationService, the result is not cached here.
        /// </summary>
        public static IDevice DeviceInfo => DependencyService.Get<IDevice>();

        private static int[] connectionErrorsArray = null;
        /// <summary>
        /// Created on first read and kept, so every later read returns the same array instance.
        /// </summary>
        public static int[] ConnectionErrorsArray
        {
            get
            {
                if (connectionErrorsArray == null)
                {
                    connectionErrorsArray = new int[] { -2146233088, -2146232800, -2146233079 };
                }
                return connectionErrorsArray;
            }
        }

        /// <summary>
        /// Enable or disable caching data from server
        /// </summary>
        public const bool CacheDataFromServer = false;

        /// <summary>
        /// A single dictionary shared across the process, so concurrent readers and writers on
        /// different threads need no extra locking for single operations.
        /// </summary>
        public readonly static ConcurrentDictionary<string, object> ApplicationSessionCache = new ConcurrentDictionary<string, object>();

        public static bool IsDemo => SettingsViewModel.Instance.IsDemo;

        /// <summary>
        /// Resets the session so the next request starts unauthenticated. It marks the current
        /// user, if any, as logged out, clears the audit session key back to Guid.Empty and drops
        /// the stored token held by the registered HttpConnector.
        /// </summary>
        public static void ReinitializeConnection()
        {
            if (CurrentUser != null)
            {
                CurrentUser.IsLoggedIn = false;
            }
            ApplicationAuditSessionKey = Guid.Empty;

            DependencyService.Get<HttpConnector>().ClearToken();
        }

        static IApplicationManager applicationManager;

        /// <summary>
        /// Resolved lazily and then cached. If DependencyService returns null, the lookup is tried
        /// again on the next read.
        /// </summary>
        public static IApplicationManager ApplicationManager
        {
            get
            {
                if (applicationManager == null)
                {
                    applicationManager = DependencyService.Get<IApplicationManager>();
                }
                return applicationManager;
            }
        }

        public static Guid ApplicationAuditSessionKey { get; set; } = Guid.Empty;

        public static UserDto CurrentUser { get; set; }

        public static bool AccountInquireFeatureActive { get; set; }

        /// <summary>
        /// NoPrivilegesAction lists the actions the user is denied, keyed by the enum's integer
        /// value as a string. If the action's value were 12, the user is refused only when an entry
        /// with Key "12" exists. With no current user the result is false and no message appears.
        /// When access is refused and silent is false, a translated message naming the privilege
        /// through translationKey is shown on the current task.
        /// </summary>
        public static bool UserHasPrivilege(PrivilegeActionType action, string translationKey, bool silent = false)
        {
            if (CurrentUser == null)
            {
                return false;
            }

            bool result = false;

            if (CurrentUser.NoPrivilegesAction.FirstOrDefault(x => x.Key == ((int)action).ToString()) == null)
            {
                result = true;
            }
            else if (!silent)
            {
                MessageBox.ShowOnCurrentTask(
                           string.Format(Translator.GetTranslation("NoRightMessage"), Translator.GetTranslation(translationKey)));
            }
            return result;
        }

        static INavigationService navigationService;

        /// <summary>
        /// Resolved lazily from DependencyService and cached on the first non-null result.
        /// </summary>
        public static INavigationService NavigationService
        {
            get
            {
                if (navigationService == null)
                {
                    navigationService = DependencyService.Get<INavigationService>();
                }
                return navigationService;
            }
        }

        /// <summary>
        /// Deep copy by writing the object to an in-memory stream and reading it back with the same
        /// DataContractSerializer. Only members that take part in the data contract are copied, and
        /// a type the serializer cannot handle throws.
        /// </summary>
        public static T Clone<T>(T source)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, source);
                // The stream must be rewound after writing, or ReadObject would start at the end
                // and find no data.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }

        }

        public static List<IngredientUsageTypeDto> IngredientUsageTypeList { get; set; }

        public static List<UserReasonDto> VoidReasonList { get; set; }

        public static List<OrderCourseDto> OrderCourseList { get; set; }

        public static CurrencyDto DefaultCurrency { get; set; }

        /// <summary>
        /// Loads the lookup lists one after another from DataService. A null reply becomes an empty
        /// list, so later code can enumerate them without checking for null. DefaultCurrency is
        /// assigned exactly as returned. The returned object is only a placeholder that lets
        /// callers await completion.
        /// </summary>
        public static async Task<object> LoadLists()
        {
            IngredientUsageTypeDto[] ingUsages = await DataService.GetIngredientUsage();

            if (ingUsages != null)
            {
                IngredientUsageTypeList = ingUsages.ToList();
            }
            else
            {
                IngredientUsageTypeList = new List<IngredientUsageTypeDto>();
            }


            OrderCourseDto[] orderCourses = await DataService.GetOrderCourse();

            if (orderCourses != null)
            {
                OrderCourseList = orderCourses.ToList();
            }
            else
            {
                OrderCourseList = new List<OrderCourseDto>();
            }

            UserReasonDto[] voidReasons = await DataService.GetVoidReason();

            if (voidReasons != null)
            {
                VoidReasonList = voidReasons.ToList();
            }
            else
            {
                VoidReasonList = new List<UserReasonDto>();
            }

            DefaultCurrency = await DataService.GetDefaultCurrency();

            return new object();
        }

        /// <summary>
        /// When the order is proforma, the AllowModifyOrderAfterProforma privilege is checked
        /// first; refusal shows a message and the view never opens. The caller's callback runs
        /// before the modal is popped. The pop is animated unless compatibility mode is on, and it
        /// is not awaited.
        /// </summary>
        public static void ShowChairSelection(short chairNumber, string tableNumber, bool isProforma, Action<DialogResult, short?> callback)
        {
            if (isProforma && (!UserHasPrivilege(PrivilegeActionType.AllowModifyOrderAfterProforma, "PrivilegeAllowModifyOrderAfterProforma")))
            {
                return;
            }

            NavigationService.NavigateToChairSelectionView(chairNumber, tableNumber, (result, resultCallback) =>
            {
                callback(result, resultCallback);
                App.Navigation.PopModalAsync(!Settings.IsCompatibilityModeSettings);
            });

        }

        /// <summary>
        /// Declared async void, so callers cannot await it. The course list is fetched on first use
        /// if LoadLists has not filled it, with a null reply treated as an empty array. The
        /// callback receives the chosen course's PublicId, or null when the dialog is cancelled or
        /// nothing is selected.
        /// </summary>
        public static async void ShowOrderCourse(string titleBar, bool isProforma, Action<int?> callback)
        {
            if (isProforma)
            {
                if (!UserHasPrivilege(PrivilegeActionType.AllowModifyOrderAfterProforma, "PrivilegeAllowModifyOrderAfterProforma"))
                {
                    return;
                }
            }

            if (OrderCourseList == null)
            {
                OrderCourseList = new List<OrderCourseDto>(await DataService.GetOrderCourse() ?? new OrderCourseDto[0]);
            }
            NavigationService.NavigateToListSelectionView(OrderCourseList, Translator.GetTranslation("ChangeCourse"), titleBar,
                async (result, resultCallback, bv) =>
                {
                    if (result == DialogResult.OK && resultCallback != null)
                    {
                        callback(((OrderCourseDto)resultCallback).PublicId);
                    }
                    else
                    {
                        callback(null);
                    }
                    // The selection view is disposed before the modal pop. The pop is animated
                    // unless compatibility mode is on.
                    bv.Dispose();
                    await App.Navigation.PopModalAsyncExtension(typeof(BaseView), !Settings.IsCompatibilityModeSettings);
                });
        }

        /// <summary>
        /// Two privilege gates apply: VoidOrder always, and AllowModifyOrderAfterProforma only for
        /// proforma orders. Each refusal shows its own message and returns before any list is
        /// loaded.
        /// </summary>
        public static async Task ShowVoidReason(string titleBar, bool isProforma, Func<Guid?, Task> callback)
        {
            if (!UserHasPrivilege(PrivilegeActionType.VoidOrder, "PrivilegeVoid"))
            {
                return;
            }

            if (isProforma)
            {
                if (!UserHasPrivilege(PrivilegeActionType.AllowModifyOrderAfterProforma, "PrivilegeAllowModifyOrderAfterProforma"))
                {
                    return;
                }
            }

            // Filled here only when LoadLists has not run yet.
            if (VoidReasonList == null)
            {
                VoidReasonList = new List<UserReasonDto>(await DataService.GetVoidReason());
            }

            NavigationService.NavigateToListSelectionView(VoidReasonList, Translator.GetTranslation("SelectVoidReason"), titleBar,
                async (result, resultCallback, bv) =>
                {
                    if (result == DialogResult.OK && resultCallback != null)
                    {
                        await callback(((UserReasonDto)resultCallback).PublicKey);
                    }
                    else
                    {
                        await callback(null);
                    }
                    bv.Dispose();
                    await App.Navigation.PopModalAsyncExtension(typeof(BaseView), true);
                });
        }

        /// <summary>
        /// Re-entry guard for ShowPax, so repeated taps cannot stack several customer-count popups.
        /// It is cleared on a valid OK, on cancel, or when building the popup throws.
        /// </summary>
        static bool showingPax = false;

        public static string ApplicationVersion { get; set; }

        /// <summary>
        /// Builds a modal popup with a table header, a divider, a caption and a numeric entry
        /// prefilled with input. The callback gets (true, count) on OK or (false, 1) on cancel.
        /// </summary>
        public static void ShowPax(uint input, string tableNumber, Func<bool, int, Task> callback)
        {
            try
            {
                if (showingPax)
                {
                    return;
                }

                showingPax = true;

                var headerLabel = new Label
                {
                    Text = $"{Translator.GetTranslation("Table")} {tableNumber}",
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5),
                    FontSize = 32,
                    FontAttributes = FontAttributes.Bold
                };


                var middleLine = new BoxView
                {
                    HeightRequest = 1,
                    BackgroundColor = Color.LightGray,
                    WidthRequest = 70,
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Center
                };

                var lineLabel = new Label
                {
                    Text = Translator.GetTranslation("CustomersCount"),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5),
                    FontSize = 16
                };

                var txt = new CustomEntry
                {
                    Text = input.ToString(),
                    Margin = new Thickness(20, 0, 20, 0),
                    Placeholder = Translator.GetTranslation("EnterCustomersCount"),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Keyboard = Keyboard.Numeric,
                    FontSize = 32
                };

                var stackLayout = new StackLayout
                {

                    WidthRequest = 260,
                    HeightRequest = 200,
                    BackgroundColor = Color.White,
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.EndAndExpand,
                    HorizontalOptions = LayoutOptions.Center,
                    Spacing = 5,
                    Padding = 0,
                    Children = {
                        headerLabel, middleLine, lineLabel, txt
                   }
                };

                ModalPopupPage popup = new ModalPopupPage();
                popup.SetContent(stackLayout);
                // Text that does not parse as an int leaves the popup open and showingPax set, so
                // the user can correct it. A negative value is made positive, so "-3" is reported
                // as 3.
                popup.OnOkAsync = async () =>
                {
                    int p;

                    if (int.TryParse(txt.Text, out p))
                    {
                        popup.Close();
                        showingPax = false;
                        if (callback != null)
                        {
                            await callback.Invoke(true, Math.Abs(p));
                        }
                    }
                };
                popup.OnCancelAsync = async () =>
                {
                    popup.Close();
                    showingPax = false;
                    if (callback != null)
                    {
                        await callback.Invoke(false, 1);
                    }
                };

                popup.Show();
                popup.Focus();

                // h is declared as null first so that the lambda can refer to itself. On the first
                // Appearing it unsubscribes and moves focus into the entry. Any error in doing so
                // is reported through ExecuteSafe.
                EventHandler h = null;

                h = (s, e) =>
                {
                    ExecuteSafe(() =>
                    {
                        if (s is ModalPopupPage p)
                        {
                            p.Appearing -= h;
                        }
                        txt.Focus();
                    });
                };

                popup.Appearing += h;

                // Pressing the keyboard's completion key runs the same OK logic as the button,
                // including the parse check.
                txt.Completed += async (_, __) =>
                {
                    await popup.OnOkAsync();
                };
            }
            catch
            {
                showingPax = false;
            }
        }

        /// <summary>
        /// The input goes through ToString, so a JSON string or a JToken both work. success is true
        /// only when deserialization returns without throwing. On null input or failure the result
        /// is default(T), and failures are reported through OnException unless silent is set.
        /// </summary>
        public static T DeserializeFromJson<T>(object obj, out bool success, bool silent)
        {
            success = false;
            if (obj == null)
            {
                return default(T);
            }

            T result;
            result = default(T);
            try
            {
                result = JsonConvert.DeserializeObject<T>(obj.ToString());
                success = true;
            }
            catch (Exception ex)
            {
                if (!silent)
                {
                    OnException(ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Extension on any object. On failure the error is reported and an empty string is
        /// returned, never null.
        /// </summary>
        public static string SerializeToJson(this object obj)
        {
            string output = string.Empty;

            try
            {
                output = JsonConvert.SerializeObject(obj);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }

            return output;

        }

        /// <summary>
        /// True only for text that parses as a JSON object. Arrays, plain values, malformed text
        /// and null all throw inside JObject.Parse and are caught, so they give false.
        /// </summary>
        public static bool IsJson(string value)
        {
            bool result = false;
            try
            {
                JObject.Parse(value);
                result = true;
            }
            catch { }
            return result;
        }

        public static IEnumerable<ProductCategoryDto> CurrentProductCategoryList { get; set; }
        public static IEnumerable<ProductDto> CurrentProductList { get; set; }
        public static List<ToppingItemDto> ClipboardToppingList { get; set; }
        /// <summary>
        /// Lists only the eligible toppings, each as quantity, a space, the name and a semicolon
        /// with no separator between entries. For example, 2 Cheese and 1 Ham give "2 Cheese;1
        /// Ham;". Null, empty or all-ineligible input gives an empty string.
        /// </summary>
        public static string GetToppings(IEnumerable<ToppingItemDto> toppingList)
        {
            string result = string.Empty;

            StringBuilder toppings = new StringBuilder();

            if (toppingList == null || toppingList.Count() == 0)
            {
                return result;
            }
            else
            {
                foreach (ToppingItemDto ti in toppingList.Where(x => x.IsEligible).ToList())
                {
                    toppings.Append($"{ti.Quantity} {ti.ProductName};");
                }
            }
            result = toppings.ToString();
            toppings = null;

            return result;
        }

        /// <summary>
        /// Joins, in this order, the preparation method names, the recipe ingredients, the
        /// additional ingredients and the custom message, separated by ", ". Each ingredient is
        /// prefixed with the name of its usage type. For example, method "Grilled", usage "No" with
        /// ingredient "Onion", and message "Well done" give "Grilled, No Onion, Well done". Returns
        /// null when the input is null or nothing was collected.
        /// </summary>
        public static string GetPreparation(OrderPreparationExtensionDto orderPreparation)
        {
            List<string> list = new List<string>();

            if (orderPreparation == null)
            {
                return null;
            }

            if (orderPreparation.PreparationMethods != null && orderPreparation.PreparationMethods.Count() > 0)
            {
                foreach (PreparationMethodDto pm in orderPreparation.PreparationMethods)
                {
                    list.Add(pm.Name);
                }
            }

            // Ingredients are shown only once IngredientUsageTypeList is loaded. An ingredient
            // whose UsageID matches no usage type is left out.
            if (orderPreparation.RecipeIngredients != null
                && orderPreparation.RecipeIngredients.Count() > 0
                && IngredientUsageTypeList != null)
            {
                foreach (IngredientDto ing in orderPreparation.RecipeIngredients)
                {
                    var ut = IngredientUsageTypeList.FirstOrDefault(x => x.Id == ing.UsageID);
                    if (ut != null)
                    {
                        list.Add(ut.Name + " " + ing.Name);
                    }
                }
            }

            if (orderPreparation.AdditionalIngredients != null
                && orderPreparation.AdditionalIngredients.Count() > 0
                && IngredientUsageTypeList != null)
            {
                foreach (IngredientDto ing in orderPreparation.AdditionalIngredients)
                {
                    var ut = IngredientUsageTypeList.FirstOrDefault(x => x.Id == ing.UsageID);
                    if (ut != null)
                    {
                        list.Add(ut.Name + " " + ing.Name);
                    }
                }
            }

            if (!string.IsNullOrEmpty(orderPreparation.CustomMessage))
            {
                list.Add(orderPreparation.CustomMessage);
            }

            if (list.Count == 0)
            {
                return null;
            }

            return string.Join(", ", list);
        }

        /// <summary>
        /// Writes the string as UTF-8 without a byte-order mark. leaveOpen is true, so disposing
        /// the writer does not close the stream. The stream comes back rewound to position 0, and
        /// the caller is responsible for disposing it.
        /// </summary>
        public static Stream StringToStream(string s)
        {
            MemoryStream stream = new MemoryStream();

            using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
            {
                writer.Write(s);
                writer.Flush();
                stream.Position = 0;
            }

            return stream;
        }

        /// <summary>
        /// A course set on the product itself wins. Otherwise the product's category is found by
        /// PublicId, and ParentsCategoryNodeText supplies node texts. Among the categories whose
        /// CategoryNodeText is in that set and that define a course, the one with the highest
        /// CategoryLevel supplies the course. Returns null when the product, the category list, the
        /// category or every candidate course is missing.
        /// </summary>
        public static int? GetProductDefaultOrderCourseId(ProductDto sourceProduct)
        {
            int? result = null;

            if (sourceProduct == null || CurrentProductCategoryList == null)
            {
                return result;
            }

            if (sourceProduct.OrderCourseBaseId.HasValue)
            {
                result = sourceProduct.OrderCourseBaseId;
                return result;
            }

            var prodCategory =
                CurrentProductCategoryList.FirstOrDefault(x => x.PublicId == sourceProduct.ProductCategoryBaseId);

            if (prodCategory != null)
            {
                var parents = prodCategory.ParentsCategoryNodeText(true);

                if (parents != null
                    && parents.Length > 0)
                {
                    // OrderBy is ascending, so LastOrDefault picks the highest CategoryLevel among
                    // the matches.
                    var item = CurrentProductCategoryList.Where(x => parents.Contains(x.CategoryNodeText)
                    && x.OrderCourseBaseId.HasValue)
                        .OrderBy(x => x.CategoryLevel).LastOrDefault();

                    if (item != null)
                    {
                        result = item.OrderCourseBaseId;
                    }
                }
            }

            return result;
        }

        public static bool IsTablet => (Device.Idiom == TargetIdiom.Tablet);

        public static float DisplayScale { get; set; } = 1;

        /// <summary>
        /// Get SHA1 hash of an array of bytes
        /// </summary>
        /// <param name="data">array of bytes</param>
        /// <returns>string of SHA1 hash</returns>
        public static string GetHashSHA1(this byte[] data)
        {
            using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
            {
                return string.Concat(sha1.ComputeHash(data).Select(x => x.ToString("X2")));
            }
        }

        /// <summary>
        /// Runs the action synchronously. Any exception is reported through OnException and not
        /// rethrown, and a null action does nothing.
        /// </summary>
        public static void ExecuteSafe(Action resolver)
        {
            try
            {
                resolver?.Invoke();
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
        }

        /// <summary>
        /// Adapts a Task-returning delegate to the generic overload, so errors are handled in one
        /// place. The awaited task ends normally even when the resolver throws.
        /// </summary>
        public static Task ExecuteSafeAsync(Func<Task> resolver)
        {
            return ExecuteSafeAsync<bool>(async () =>
            {
                await resolver();
                return true;
            });
        }

        /// <summary>
        /// Returns the resolver's result, or default(TResult) when the resolver is null or throws.
        /// The exception is reported instead of being passed to the awaiter.
        /// </summary>
        public static async Task<TResult> ExecuteSafeAsync<TResult>(Func<Task<TResult>> resolver)
        {
            TResult result = default(TResult);

            try
            {
                if (resolver != null)
                {
                    result = await resolver();
                }
            }
            catch (Exception ex)
            {
                OnException(ex);
            }

            return result;
        }

        /// <summary>
        /// Fire-and-forget: it only queues the work on the main thread and returns before that work
        /// runs. Errors are reported through ExecuteSafeAsync.
        /// </summary>
        public static void BeginInvokeOnMainThreadSafeAsync(Func<Task> resolver)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await ExecuteSafeAsync(resolver);
            });
        }

        /// <summary>
        /// The returned task completes only after the resolver has finished on the main thread.
        /// Errors are reported rather than surfaced to the awaiter.
        /// </summary>
        public static Task InvokeOnMainThreadSafeAsync(Func<Task> resolver)
        {
            return Device.InvokeOnMainThreadAsync(async () =>
            {
                await ExecuteSafeAsync(resolver);
            });
        }

        /// <summary>
        /// Bridges a synchronous callback queued on the main thread to a task. Unlike the Safe
        /// variants, an exception is placed on the task, so the awaiter sees it and OnException is
        /// not called.
        /// </summary>
        public static Task<T> BeginInvokeOnMainThreadAsync<T>(Func<T> callback)
        {
            TaskCompletionSource<T> tcs = new TaskCompletionSource<T>();

            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    var r = callback();
                    tcs.SetResult(r);
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Central error reporter. Null exceptions and cancellations are ignored silently.
        /// HttpConnectorBusinessException shows only its message, with its title when one is set.
        /// Any other exception goes to MessageBox.ShowError, and a failure while showing it is
        /// swallowed so reporting never throws.
        /// </summary>
        public static void OnException(this Exception exception)
        {
            if (exception == null)
            {
                return;
            }

            if (exception is OperationCanceledException)
            {
                return;
            }

            if (exception is HttpConnectorBusinessException businessException)
            {
                if (string.IsNullOrEmpty(businessException.Title))
                {
                    MessageBox.Show(businessException.Message);
                }
                else
                {
                    MessageBox.Show(businessException.Message, businessException.Title);
                }
                return;
            }

            try
            {
                MessageBox.ShowError(exception);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets to null every public read-write property whose type's base type is a delegate type,
        /// searching both the object's type and the interfaces it implements. The return value
        /// counts the properties found with a non-null value, whether or not the individual
        /// SetValue succeeded. Reflection failures end the scan and return the count so far.
        /// </summary>
        public static int CleanDelegates(Object objectReference)
        {
            int cleanedDelegates = 0;

            if (objectReference == null)
            {
                return cleanedDelegates;
            }

            try
            {
                // For ordinary delegate types BaseType is MulticastDelegate, so the check matches.
                // A null BaseType, as for interfaces, gives false.
                Func<System.Type, bool> condition =
                    type => typeof(MulticastDelegate).IsAssignableFrom(type.BaseType);

                System.Type targetType = objectReference.GetType();
                var props = targetType.GetProperties()
                    .Union(targetType.GetInterfaces().SelectMany(P => P.GetProperties()))
                    .Where(P => P.CanWrite && P.CanRead)
                    .Distinct().ToList();

                foreach (var prop in props)
                {
                    System.Type type = prop.PropertyType;
                    if (type != null
                        && condition(type)
                        && prop.GetValue(objectReference) != null)
                    {
                        try
                        {
                            prop.SetValue(objectReference, null);
                        }
                        catch (Exception)
                        {
                        }
                        cleanedDelegates++;
                    }
                }
            }
            catch (Exception)
            {
            }
            return cleanedDelegates;
        }

        /// <summary>
        /// Invokes an action for each batch of a list.
        /// </summary>
        /// <typeparam name="T">Type of object in list</typeparam> 
        /// <param name="list">The list to split into batches.</param>
        /// <param name="batchAction">The execution to invoke for each batch.</param>
        /// <param name="batchSize">The number of objects to put in each batch.</param>
        public static void Batch<T>(
            this IEnumerable<T> list,
            Action<IEnumerable<T>> batchAction,
            int batchSize = 100)
        {
            if (list == null || batchAction == null)
            {
                return;
            }

            int totalItems = list.Count();
            for (int i = 0; i < totalItems; i += batchSize)
            {
                var batch = list.Skip(i).Take(batchSize);
                batchAction(batch);
            }
        }
    }
}
