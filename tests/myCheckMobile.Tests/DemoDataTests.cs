/*
 * Loads every demo JSON file embedded beside BillDto into the DTO the app reads it into, using
 * strict settings so any JSON member without a matching property fails the test. It then checks
 * that the pieces refer to each other: floor-plan tables and table states to the area's tables,
 * categories and products to each other, and bills to areas, busy tables and products. Demo bills
 * and the package product must also come back intact from a DataContractSerializer round trip. A
 * category lookup must find the right ancestor by node text.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using brimelio.myCheckMobile.Shared.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using Newtonsoft.Json;
using Xunit;

namespace myCheckMobile.Tests
{
    // Demo mode answers every data call from the app's embedded JSON (DemoData/DemoDataManager.cs):
    // each file must fill the DTO the manager reads it into, and the pieces must refer to each other.
    public class DemoDataTests
    {
        /// <summary>
        /// MissingMemberHandling.Error makes Json.NET throw on any JSON property the target type
        /// lacks, so a renamed DTO member fails here rather than being dropped in silence.
        /// </summary>
        static readonly JsonSerializerSettings Strict = new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Error };

        /// <summary>
        /// The resource name is the fixed prefix, the file name and ".json"; a null stream means
        /// the file isn't embedded, and the failure names it.
        /// </summary>
        static T Load<T>(string name)
        {
            using (var stream = typeof(BillDto).Assembly.GetManifestResourceStream("brimelio.myCheckMobile.DemoData." + name + ".json"))
            {
                Assert.True(stream != null, name + " is not embedded");
                return JsonConvert.DeserializeObject<T>(new StreamReader(stream).ReadToEnd(), Strict);
            }
        }

        /// <summary>
        /// Bills sit inside the response wrapper as Response.Bills.
        /// </summary>
        static List<BillDto> Bills() => Load<RequestResponse<BillRequestResponse>>("RestaurantTransactionBills").Response.Bills.ToList();

        [Fact]
        public void EveryDemoFileFillsItsDtoAndRefersToKnownItems()
        {
            var user = Load<UserRequestResponse>("User");
            Assert.NotNull(user.User.NoPrivilegesAction);
            var areas = Load<List<AreaDto>>("Areas");
            var tables = Load<List<TableDto>>("AreaTables").Select(t => t.Number).ToList();
            var categories = Load<EntityList<ProductCategoryDto>>("ProductCategories").Entities;
            var profile = Load<EntityList<ProductCategoryDto>>("ProfileProductCategories").Entities;
            var products = Load<EntityList<ProductDto>>("Products").Entities.ToDictionary(p => p.PublicId);
            Assert.NotNull(Load<CurrencyDto>("DefaultCurrency").Symbol);
            Assert.True(Load<IngredientUsageTypeDto[]>("IngredientUsage").Length > 1);
            Assert.True(Load<OrderCourseDto[]>("OrderCourse").Length > 1);
            Assert.True(Load<UserReasonDto[]>("VoidReason").Length > 1);
            var states = Load<List<RestaurantTableStateDto>>("AreaTablesState");
            var bills = Bills();

            Assert.True(areas.Count > 1);
            // Exactly one area may carry a floor plan, and each table object on it must name a
            // number in AreaTables.
            var plan = Assert.Single(areas, a => a.AreaSchema != null).AreaSchema;
            Assert.All(plan.Objects.Where(o => o.ObjectTypeID == (int)Enums.AreaSchemaObjectType.Table), o => Assert.Contains(o.ObjectText, tables));
            Assert.All(profile, c => Assert.Contains(categories, x => x.PublicId == c.PublicId));
            Assert.All(products.Values, p => Assert.Contains(categories, c => c.PublicId == p.ProductCategoryBaseId));
            // At least one product must have more than one preparation method and more than one
            // recipe ingredient.
            Assert.Contains(products.Values, p => p.PreparationMethods?.Length > 1 && p.RecipeIngredients?.Length > 1);
            var package = Assert.Single(products.Values, p => p.PackageSchema != null).PackageSchema;
            Assert.All(package.Options.SelectMany(o => o.Products), id => Assert.True(products.ContainsKey(id)));
            var toppings = categories.Where(c => c.ToppingItems != null).SelectMany(c => c.ToppingItems).ToList();
            Assert.True(toppings.Count > 1);
            Assert.All(toppings, t => Assert.True(products.ContainsKey(t.ProductId)));
            Assert.All(states, s => Assert.Contains(s.TableNo, tables));

            Assert.True(bills.Count > 1);
            // Each bill must belong to a known area, sit at a table whose state shows at least one
            // user bill, and order only known products.
            Assert.All(bills, b =>
            {
                Assert.Contains(areas, a => a.PublicKey == b.AreaKey);
                Assert.Contains(states, s => s.TableNo == b.TableNo && s.UserBillCount > 0);
                Assert.All(b.Orders, o => Assert.True(products.ContainsKey(o.ProductId)));
            });
        }

        /// <summary>
        /// The stream must be rewound to 0 after writing, otherwise ReadObject starts at the end
        /// and finds nothing to read.
        /// </summary>
        static T DataContractCopy<T>(T source)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, source);
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void DemoBillAndPackageSurviveTheDataContractCopyTheAppMakes()
        {
            // DemoDataManager hands out bills, and the package screen its option products, through
            // Static.Clone, a DataContractSerializer round trip.
            var bill = Bills().First(b => b.Orders.Length > 1);
            // Table number, order keys and their order, the summed amounts and the payment types
            // must all match across the copy.
            var copy = DataContractCopy(bill);

            Assert.Equal(bill.TableNo, copy.TableNo);
            Assert.Equal(bill.Orders.Select(o => o.PublicKey), copy.Orders.Select(o => o.PublicKey));
            Assert.Equal(bill.Orders.Sum(o => o.CalculatedAmount), copy.Orders.Sum(o => o.CalculatedAmount));
            Assert.Equal(bill.PaymentMethods.Select(p => p.PaymentMethodTypeId), copy.PaymentMethods.Select(p => p.PaymentMethodTypeId));

            var package = Load<EntityList<ProductDto>>("Products").Entities.Single(p => p.PackageSchema != null);
            var packageCopy = DataContractCopy(package);
            Assert.Equal(package.PackageSchema.Options.SelectMany(o => o.Products), packageCopy.PackageSchema.Options.SelectMany(o => o.Products));
        }

        [Fact]
        public void CategoryAncestorsAreFoundByNodeText()
        {
            // A product's default course comes from the deepest ancestor category that has one.
            var categories = Load<EntityList<ProductCategoryDto>>("ProductCategories").Entities;
            var pizza = categories.Single(c => c.Name == "Pizza");
            var parents = pizza.ParentsCategoryNodeText(true);

            // The candidates are ancestors with a course; the highest CategoryLevel is the deepest
            // one, which must be Food.
            var withCourse = categories.Where(c => parents.Contains(c.CategoryNodeText) && c.OrderCourseBaseId.HasValue).OrderBy(c => c.CategoryLevel).Last();
            Assert.Equal("Food", withCourse.Name);
            // Called with false, the list leaves out Pizza's own node text.
            Assert.DoesNotContain(pizza.CategoryNodeText, pizza.ParentsCategoryNodeText(false));
            Assert.DoesNotContain(categories.Single(c => c.Name == "Drinks").CategoryNodeText, parents);
        }
    }
}
