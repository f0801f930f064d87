/*
 * Holds the editable state of one ordered product (quantity, chair, course, ingredient usage types
 * and preparation methods) and writes the edits back into the ProductDto it was given. The
 * constructor copies the incoming quantity, chair, course and custom text. LoadData builds the
 * ingredient and preparation lists by combining originalProduct, which supplies every selectable
 * choice, with product, which holds the choices saved so far. The commands open the chair and
 * course dialogs through Static and step the quantity. Validate checks the quantity, and
 * PrepareResult writes only the non-default choices back into product from the lists LoadData set.
 * Shared lookups such as the default currency, the course list and the usage types come from
 * Static.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Views;
using brimelio.myCheckMobile.Shared.Helpers;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using brimelio.myCheckMobile.Shared.Models;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public class OrderProductDetailViewModel : BaseViewModel
    {
        private string title;
        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }

        private decimal? quantity;
        public decimal? Quantity
        {
            get => quantity;
            set => SetProperty(ref quantity, value);
        }

        /// <summary>
        /// Optional check that Validate runs only after the built-in range check passes. A
        /// non-empty returned string is shown as the validation message and makes Validate fail;
        /// null or empty means the quantity is accepted.
        /// </summary>
        public Func<decimal?, string> ExtraValidation { get; set; }

        private List<IngredientUsageTypeDto> ingredientUsageTypeList;
        /// <summary>
        /// Invoked only at the end of LoadData's full branch, after all four lists are assigned; it
        /// is not invoked when LoadData falls back to empty lists.
        /// </summary>
        public Action IngredientUsageLoaded { get; set; }
        public List<IngredientUsageTypeDto> IngredientUsageTypeList
        {
            get => ingredientUsageTypeList;
            set => SetProperty(ref ingredientUsageTypeList, value);
        }

        private List<IngredientModel> recipeIngredients;
        public List<IngredientModel> RecipeIngredients
        {
            get => recipeIngredients;
            set => SetProperty(ref recipeIngredients, value);
        }

        private List<IngredientModel> extraIngredients;
        public List<IngredientModel> ExtraIngredients
        {
            get => extraIngredients;
            set => SetProperty(ref extraIngredients, value);
        }

        private List<PreparationMethodDto> preparationMethodsList;
        public List<PreparationMethodDto> PreparationMethodsList
        {
            get => preparationMethodsList;
            set => SetProperty(ref preparationMethodsList, value);
        }

        private PreparationMethodDto selectedPreparation;
        public PreparationMethodDto SelectedPreparation
        {
            get => selectedPreparation;
            // Every non-null assignment flips the item's IsSelected flag, whatever SetProperty
            // decides. Picking the same method twice therefore selects it and then deselects it,
            // and PrepareResult reads these flags.
            set
            {
                SetProperty(ref selectedPreparation, value);

                if (selectedPreparation != null)
                {
                    selectedPreparation.IsSelected = !selectedPreparation.IsSelected;
                }
            }
        }

        private string customPreparation;
        public string CustomPreparation
        {
            get => customPreparation;
            set => SetProperty(ref customPreparation, value);
        }

        private ProductDto product;
        public ProductDto Product
        {
            get => product;
            set => SetProperty(ref product, value);
        }
        
        private short selectedChair;
        public short SelectedChair
        {
            get => selectedChair;
            set => SetProperty(ref selectedChair, value);
        }

        private string defaultCurrencyName;
        public string DefaultCurrencyName { get => defaultCurrencyName; private set => SetProperty(ref defaultCurrencyName, value); }

        /// <summary>
        /// Source of every selectable ingredient and preparation method. LoadData reads it and
        /// replaces its null ingredient arrays with empty ones.
        /// </summary>
        private readonly ProductDto originalProduct;
        /// <summary>
        /// When true, LoadData replaces product's preparation methods with originalProduct's
        /// instead of marking the saved ones as selected.
        /// </summary>
        private readonly bool loadDefaults;

        private OrderCourseDto selectedOrderCourse;
        public OrderCourseDto SelectedOrderCourse { get => selectedOrderCourse; set => SetProperty(ref selectedOrderCourse, value); }

        private Color selectedOrderCourseColor;
        public Color SelectedOrderCourseColor { get => selectedOrderCourseColor; set => SetProperty(ref selectedOrderCourseColor, value); }

        /// <summary>
        /// Fields are assigned directly here, so no property-change notifications are raised for
        /// them. table must be non-null because both dialog commands read its number and payment
        /// status.
        /// </summary>
        public OrderProductDetailViewModel(ProductDto product, string customMessage, ProductDto originalProduct, bool loadDefaults, string title, short selectedChair, int? orderCourseBaseId, TableVisualModel table) : base()
        {
            Product = product;
            this.originalProduct = originalProduct;
            this.loadDefaults = loadDefaults;
            this.selectedChair = selectedChair;
            customPreparation = customMessage;
            this.table = table;

            if (Static.DefaultCurrency == null)
            {
                // This runs without being awaited, so DefaultCurrencyName stays null until the
                // fetch finishes, and its setter then notifies the bound label.
                Task.Factory.StartNew(async () =>
                {
                    // Storing the result in Static lets later instances take the else branch
                    // without fetching again.
                    Static.DefaultCurrency = await DataService.GetDefaultCurrency();
                    DefaultCurrencyName = Static.DefaultCurrency.Symbol;
                });
            }
            else
            {
                DefaultCurrencyName = Static.DefaultCurrency.Symbol;
            }

            // Starts at the product's order step, or at 1 when none is set; the add and subtract
            // commands move by the same step.
            quantity = product.DefaultOrderQuantity ?? 1;

            // A null or negative id means no course is chosen, so a placeholder with PublicId -1
            // and a gray color is shown instead. FirstOrDefault leaves the course null when the id
            // matches no entry in Static.OrderCourseList.
            if (orderCourseBaseId is not null && orderCourseBaseId >= 0)
            {
                selectedOrderCourse = Static.OrderCourseList.FirstOrDefault(x => x.PublicId == orderCourseBaseId);
                selectedOrderCourseColor = (Color)Application.Current.Resources["mainColor"];
            }
            else
            {
                selectedOrderCourse = new OrderCourseDto { PublicId = -1, Name = Translator.GetTranslation("ChangeCourse") };
                selectedOrderCourseColor = Color.Gray;
            }

            this.title = title;
        }

        protected override void InitializeCommands()
        {
            ChangeSelectedChairCommand = XAsyncCommand<object>(OnChangeSelectedChairCommandExecute);
            ChangeCourseCommand = XAsyncCommand<object>(OnChangeCourseCommandExecute);

            AddQuantityCommand = XAsyncCommand(() =>
            {
                // Each tap adds one order step; for example, with DefaultOrderQuantity 0.5 a
                // quantity of 1 becomes 1.5.
                Quantity = Quantity + (product.DefaultOrderQuantity ?? 1);
            });
            SubstractQuantityCommand = XAsyncCommand(() =>
            {
                // The quantity is reduced only when the result stays above zero. With a step of
                // 0.5, 1 becomes 0.5, but 0.5 stays 0.5 because 0 is not allowed.
                if (Quantity - (product.DefaultOrderQuantity ?? 1) > 0)
                    Quantity = Quantity - (product.DefaultOrderQuantity ?? 1);
            });

            base.InitializeCommands();
        }

        public ICommand ChangeSelectedChairCommand { get; private set; }
        public ICommand ChangeCourseCommand { get; private set; }

        // Quantity
        public ICommand AddQuantityCommand { get; private set; }
        public ICommand SubstractQuantityCommand { get; private set; }

        private readonly TableVisualModel table;

        // Commands
        private Task OnChangeSelectedChairCommandExecute(object parameter)
        {
            // Passes the current chair, the table number and whether the bill is in proforma state
            // to the dialog; the choice comes back through the callback.
            Static.ShowChairSelection(
                selectedChair, 
                table.Number,
                table.BillPaymentStatusTypeID == BillPaymentStatusType.Proforma,
                (dialogResult, result) =>
                {
                    if (dialogResult == DialogResult.OK)
                    {
                        // result is nullable and its value is read only on OK, so a cancelled
                        // dialog keeps the current chair.
                        SelectedChair = result.Value;
                    }
                });
            // Completion is not tied to the callback; the chair changes only when the callback
            // runs.
            return Task.CompletedTask;
        }
        private Task OnChangeCourseCommandExecute(object parameter)
        {
            string message = $"{Translator.GetTranslation("Table")} {table.Number}";

            Static.ShowOrderCourse(message,
                table.BillPaymentStatusTypeID == BillPaymentStatusType.Proforma,
                (result) =>
                {
                    // A null result leaves the current course and its color untouched.
                    if (result is null)
                    {
                        return;
                    }

                    // Choosing a course switches the color from the placeholder gray to the
                    // theme's mainColor resource.
                    SelectedOrderCourse = Static.OrderCourseList.FirstOrDefault(x => x.PublicId == result);
                    SelectedOrderCourseColor = (Color)Application.Current.Resources["mainColor"];
                });

            return Task.CompletedTask;
        }

        /// <summary>
        /// An out-of-range quantity returns false with no message; only an ExtraValidation failure
        /// shows a message box. For example, 0 fails silently, while 5 passes the range check and
        /// then depends on ExtraValidation.
        /// </summary>
        public bool Validate()
        {
            var isValid = true;

            // Validatie 1: mag niet 0 of leeg en niet meer dan 999999999
            if (quantity != null &&
                quantity > 0 &&
                quantity < 999999999)
            {
                if (ExtraValidation != null)
                {
                    string message = string.Empty;
                    message = ExtraValidation(quantity);
                    if (!string.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(message, Translator.GetTranslation("Validation"));
                        isValid = false;
                    }
                }
            }
            else
            {
                isValid = false;
            }

            return isValid;
        }

        public void LoadData()
        {
            // If either product, originalProduct or the shared usage-type list is missing, every
            // list is set to empty, so bindings and PrepareResult iterate nothing, and
            // IngredientUsageLoaded is not raised.
            if ((product == null || originalProduct == null) ||
                Static.IngredientUsageTypeList == null)
            {
                IngredientUsageTypeList = new List<IngredientUsageTypeDto>();
                RecipeIngredients = new List<IngredientModel>();
                ExtraIngredients = new List<IngredientModel>();
                PreparationMethodsList = new List<PreparationMethodDto>();
            }
            else
            {
                // The lists are built in temporaries and assigned at the end, so each bound
                // property is set once with its finished contents.
                var tmpIngredientUsageTypeList = new List<IngredientUsageTypeDto>();
                var tmpRecipeIngredients = new List<IngredientModel>();
                var tmpExtraIngredients = new List<IngredientModel>();
                var tmpPreparationMethodsList = new List<PreparationMethodDto>();

                // When the product's default course has a non-negative id, it replaces the one
                // from the constructor. It is written to the field, so no change notification is
                // raised and the color keeps its earlier value.
                int? defaultOrderCourseBaseId = Static.GetProductDefaultOrderCourseId(originalProduct);
                if (defaultOrderCourseBaseId is not null && defaultOrderCourseBaseId >= 0)
                {
                    selectedOrderCourse = Static.OrderCourseList.FirstOrDefault(x => x.PublicId == defaultOrderCourseBaseId);
                }

                // The None entry with Id -1 goes first; PrepareResult treats Id -1 as no usage and
                // saves nothing for it.
                tmpIngredientUsageTypeList.Add(new IngredientUsageTypeDto { Id = -1, Name = Translator.GetTranslation("None") });
                tmpIngredientUsageTypeList.AddRange(Static.IngredientUsageTypeList);

                IngredientModel tmpIngredient = null;

                if (originalProduct.RecipeIngredients == null)
                {
                    // Replacing a null array on originalProduct itself lets this loop, and any
                    // later call, iterate an empty set.
                    originalProduct.RecipeIngredients = Array.Empty<IngredientDto>();
                }

                foreach (var ing in originalProduct.RecipeIngredients)
                {
                    // Each ingredient gets the recipe-default usage type unless product holds an
                    // entry with the same PublicKey. That entry's UsageID then picks the type, and
                    // a UsageID that matches no type leaves the usage null.
                    tmpIngredient = new IngredientModel { PublicKey = ing.PublicKey, Name = ing.Name };

                    // Check default usagetype
                    tmpIngredient.IngredientUsageType = tmpIngredientUsageTypeList.FirstOrDefault(x => x.IsReceiptDefault == true);

                    // Check if ingredient is already changed by the product
                    if (product.RecipeIngredients != null) // prima check omdat er een exceptie was
                    {
                        var ingSaved = product.RecipeIngredients.FirstOrDefault(x => x.PublicKey == ing.PublicKey);
                        if (ingSaved != null)
                        {
                            tmpIngredient.IngredientUsageType = tmpIngredientUsageTypeList.FirstOrDefault(x => x.Id == ingSaved.UsageID);
                        }
                    }

                    // add new ingredient to list
                    tmpRecipeIngredients.Add(tmpIngredient);
                }

                // Extra Ingredients
                if (originalProduct.AdditionalIngredients == null)
                {
                    originalProduct.AdditionalIngredients = Array.Empty<IngredientDto>();
                }
                foreach (var ing in originalProduct.AdditionalIngredients)
                {
                    // Uses the same merge as the recipe ingredients, but the default comes from
                    // IsAdditionalDefault and the saved choices from
                    // product.AdditionalIngredients.
                    tmpIngredient = new IngredientModel { PublicKey = ing.PublicKey, Name = ing.Name };

                    // Check default usagetype
                    tmpIngredient.IngredientUsageType = tmpIngredientUsageTypeList.FirstOrDefault(x => x.IsAdditionalDefault == true);

                    // Check if ingredient is already changed by the product
                    if (product.AdditionalIngredients != null) // prima check omdat er een exceptie was
                    {
                        var ingSaved = product.AdditionalIngredients.FirstOrDefault(x => x.PublicKey == ing.PublicKey);
                        if (ingSaved != null)
                        {
                            tmpIngredient.IngredientUsageType = tmpIngredientUsageTypeList.FirstOrDefault(x => x.Id == ingSaved.UsageID);
                        }
                    }

                    tmpExtraIngredients.Add(tmpIngredient);
                }

                // Preparation methods
                if (loadDefaults == true)
                {
                    // Haal de default methods
                    product.PreparationMethods = originalProduct?.PreparationMethods;

                    // With defaults, product's saved methods are discarded and the list shows
                    // originalProduct's methods sorted by name. Their IsSelected flags are not set
                    // here, so each keeps the state it already carries.
                    if (product.PreparationMethods != null && product.PreparationMethods.Count() > 0)
                    {
                        tmpPreparationMethodsList.AddRange(
                            product.PreparationMethods
                            .OrderBy(x => x.Name)
                            .ToList());
                    }
                }
                else
                {
                    // All of originalProduct's methods are listed by name, and those whose
                    // PublicKey appears among product's saved methods are flagged as selected.
                    // Saved methods missing from the original list are dropped.
                    if (originalProduct.PreparationMethods != null && originalProduct.PreparationMethods.Count() > 0)
                    {
                        tmpPreparationMethodsList.AddRange(
                            originalProduct.PreparationMethods
                            .OrderBy(x => x.Name)
                            .ToList());
                    }

                    // Markeer de saved methods
                    if (product.PreparationMethods != null)
                    {
                        PreparationMethodDto preparationModel = null;
                        foreach (var prep in product.PreparationMethods)
                        {
                            preparationModel = tmpPreparationMethodsList != null ? tmpPreparationMethodsList.FirstOrDefault(x => x.PublicKey == prep.PublicKey) : null;
                            if (preparationModel != null)
                            {
                                preparationModel.IsSelected = true;
                            }
                        }
                    }
                }

                // Only now are the properties set, raising one change notification per list, after
                // which the listener is told the lists are ready.
                IngredientUsageTypeList = tmpIngredientUsageTypeList;
                RecipeIngredients = tmpRecipeIngredients;
                ExtraIngredients = tmpExtraIngredients;
                PreparationMethodsList = tmpPreparationMethodsList;
                IngredientUsageLoaded?.Invoke();
            }
        }

        /// <summary>
        /// LoadData must have run first so the lists are non-null. Only choices that differ from
        /// the defaults are written: the selected preparation methods, and ingredients whose usage
        /// type is neither the default nor None.
        /// </summary>
        public void PrepareResult()
        {
            // PreparationMethods
            product.PreparationMethods = preparationMethodsList
                                            .Where(x => x.IsSelected == true)
                                            .ToArray();

            var recipeItems = new List<IngredientDto>();
            // RecipeIngredients
            foreach (var ing in RecipeIngredients)
            {
                // An ingredient left on its recipe default or set to None is omitted, and this
                // round-trips, because on the next LoadData a missing entry falls back to the
                // default usage type. For example, choosing usage type 3 saves UsageID 3, while
                // choosing the default saves nothing.
                if (ing.IngredientUsageType != null &&
                    ing.IngredientUsageType.IsReceiptDefault == false &&
                    ing.IngredientUsageType.Id != -1) // not none
                {
                    recipeItems.Add(new IngredientDto
                    {
                        PublicKey = ing.PublicKey,
                        UsageID = (short)ing.IngredientUsageType.Id,
                        Name = ing.Name
                    });
                }
            }
            product.RecipeIngredients = recipeItems.ToArray();

            // Additional Ingredients
            recipeItems = new List<IngredientDto>();
            // Applies the same filter as above, judged against IsAdditionalDefault instead of
            // IsReceiptDefault.
            foreach (var ing in extraIngredients)
            {
                if (ing.IngredientUsageType != null &&
                    ing.IngredientUsageType.IsAdditionalDefault == false &&
                    ing.IngredientUsageType.Id != -1) // not none
                {
                    recipeItems.Add(new IngredientDto
                    {
                        PublicKey = ing.PublicKey,
                        UsageID = (short)ing.IngredientUsageType.Id,
                        Name = ing.Name
                    });
                }
            }
            // Overwrites any earlier additional ingredients on product, so entries that now match
            // the default are removed from it.
            product.AdditionalIngredients = recipeItems.ToArray();
        }
    }
}
