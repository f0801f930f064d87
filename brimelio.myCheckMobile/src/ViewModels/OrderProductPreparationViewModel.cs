/*
 * Builds the editable preparation state for one ordered product: rows for recipe and additional
 * ingredients plus a list of preparation methods, taken from the original product and overlaid
 * with the choices already stored on `product`. `LoadData` rebuilds every collection and then
 * raises `IngredientUsageLoaded`, even when either product is null. `PrepareResult` writes the
 * edits back onto `product`, keeping only selected methods and ingredients whose usage is neither
 * the default nor "None". `LoadData` is expected to run before `PrepareResult`, since the rows it
 * builds are what `PrepareResult` reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Models;

namespace brimelio.myCheckMobile.ViewModels
{
    public class OrderProductPreparationViewModel : BaseViewModel
    {
        /// <summary>
        /// Usage options offered for each ingredient row; after a full `LoadData` the synthetic
        /// "None" entry (Id -1) is first, followed by the shared static usage types.
        /// </summary>
        private List<IngredientUsageTypeDto> ingredientUsageTypeList;
        private ObservableCollection<IngredientModel> recipeIngredients;
        private ObservableCollection<IngredientModel> extraIngredients;

        private ObservableCollection<PreparationMethodDto> preparationMethodsList;
        private PreparationMethodDto selectedPreparation;
        private string customPreparation;
        private ProductDto product;

        public Action IngredientUsageLoaded { get; set; }
        public List<IngredientUsageTypeDto> IngredientUsageTypeList { get => ingredientUsageTypeList; set => SetProperty(ref ingredientUsageTypeList, value); }
        public ObservableCollection<IngredientModel> RecipeIngredients { get => recipeIngredients; set => SetProperty(ref recipeIngredients, value); }
        public ObservableCollection<IngredientModel> ExtraIngredients { get => extraIngredients; set => SetProperty(ref extraIngredients, value); }

        public ObservableCollection<PreparationMethodDto> PreparationMethodsList { get => preparationMethodsList; set => SetProperty(ref preparationMethodsList, value); }
        /// <summary>
        /// Every assignment of a non-null method flips its `IsSelected`, so tapping the same method
        /// twice deselects it. The toggle runs after `SetProperty` regardless of whether the value
        /// changed. Assigning null leaves all flags untouched.
        /// </summary>
        public PreparationMethodDto SelectedPreparation
        {
            get => selectedPreparation;
            set
            {
                SetProperty(ref selectedPreparation, value);
                if (selectedPreparation != null)
                {
                    selectedPreparation.IsSelected = !selectedPreparation.IsSelected;
                }
            }
        }
        public string CustomPreparation { get => customPreparation; set => SetProperty(ref customPreparation, value); }
        public ProductDto Product { get => product; set => SetProperty(ref product, value); }

        /// <summary>
        /// Source of the rows shown; `loadDefaults` decides whether `product`'s methods are
        /// replaced by this product's methods or only used to mark selections.
        /// </summary>
        private ProductDto originalProduct;
        private bool loadDefaults;

        /// <summary>
        /// Fields are set directly, so no change notifications fire here; the collections stay
        /// empty until `LoadData` runs.
        /// </summary>
        public OrderProductPreparationViewModel(ProductDto product, string customMessage, ProductDto originalProduct, bool loadDefaults)
        {
            this.product = product;
            this.originalProduct = originalProduct;
            this.loadDefaults = loadDefaults;

            customPreparation = customMessage;

            PreparationMethodsList = new ObservableCollection<PreparationMethodDto>();
            RecipeIngredients = new ObservableCollection<IngredientModel>();
            ExtraIngredients = new ObservableCollection<IngredientModel>();
        }

        public void LoadData()
        {
            IngredientUsageTypeList = new List<IngredientUsageTypeDto>();
            RecipeIngredients = new ObservableCollection<IngredientModel>();
            ExtraIngredients = new ObservableCollection<IngredientModel>();
            PreparationMethodsList = new ObservableCollection<PreparationMethodDto>();

            // With either product missing, all lists stay empty (no "None" entry either), but the
            // callback still fires so the view can continue.
            if (product == null || originalProduct == null)
            {
                IngredientUsageLoaded?.Invoke();
                return;
            }

            // Id -1 marks "None"; `PrepareResult` skips that id, so choosing it drops the
            // ingredient from the result exactly like a default usage.
            IngredientUsageTypeList.Add(new IngredientUsageTypeDto { Id = -1, Name = Helpers.Translator.GetTranslation("None") });
            IngredientUsageTypeList.AddRange(Helpers.Static.IngredientUsageTypeList);

            IngredientModel ingredient = null;

            // A missing array is replaced on `originalProduct` itself, so the shared object is
            // changed, not just this view model.
            if (originalProduct.RecipeIngredients == null)
            {
                originalProduct.RecipeIngredients = new IngredientDto[] { };
            }
            // Rows follow only the original product's recipe; an ingredient stored on `product`
            // but absent here gets no row and is lost in `PrepareResult`.
            foreach (var ing in originalProduct.RecipeIngredients)
            {
                ingredient = new IngredientModel
                {
                    PublicKey = ing.PublicKey,
                    Name = ing.Name
                };

                // Starts from the first type flagged `IsReceiptDefault`, or null if none is
                // flagged.
                ingredient.IngredientUsageType = IngredientUsageTypeList.FirstOrDefault(x => x.IsReceiptDefault);

                if(product.RecipeIngredients != null)
                {
                    var productIngredient = product.RecipeIngredients.FirstOrDefault(x => x.PublicKey == ing.PublicKey);
                    if (productIngredient != null)
                    {
                        // The stored usage overrides the default. If no type has that id the usage
                        // becomes null, e.g. stored `UsageID` 7 with no type 7 gives null, and
                        // `PrepareResult` then omits the row.
                        ingredient.IngredientUsageType = IngredientUsageTypeList.FirstOrDefault(x => x.Id == productIngredient.UsageID);
                    }
                }

                RecipeIngredients.Add(ingredient);
            }

            if (originalProduct.AdditionalIngredients == null)
            {
                originalProduct.AdditionalIngredients = new IngredientDto[] { };
            }
            foreach (var ing in originalProduct.AdditionalIngredients)
            {
                ingredient = new IngredientModel
                {
                    PublicKey = ing.PublicKey,
                    Name = ing.Name
                };

                // Same as the recipe loop, but the fallback is the first type flagged
                // `IsAdditionalDefault`.
                ingredient.IngredientUsageType = IngredientUsageTypeList.FirstOrDefault(x => x.IsAdditionalDefault);

                if (product.AdditionalIngredients != null)
                {
                    var productIngredient = product.AdditionalIngredients.FirstOrDefault(x => x.PublicKey == ing.PublicKey);
                    if (productIngredient != null)
                    {
                        ingredient.IngredientUsageType = IngredientUsageTypeList.FirstOrDefault(x => x.Id == productIngredient.UsageID);
                    }
                }

                ExtraIngredients.Add(ingredient);
            }

            var prepList = new List<PreparationMethodDto>();
            // if is new order
            if (loadDefaults)
            {
                // For a new order, `product`'s methods are replaced by the original's array.
                // Nothing is marked selected here; any `IsSelected` values the objects already
                // carry stay as they are.
                product.PreparationMethods = originalProduct?.PreparationMethods;
                if (product.PreparationMethods != null && product.PreparationMethods.Count() > 0)
                {
                    prepList.AddRange(Product.PreparationMethods.OrderBy(x => x.Name).ToList());
                    PreparationMethodsList = new ObservableCollection<PreparationMethodDto>(prepList);
                }
            }
            else
            {
                // The list is sorted by name, so `PrepareResult` later returns selected methods in
                // name order.
                if (originalProduct.PreparationMethods != null && originalProduct.PreparationMethods.Count() > 0)
                {
                    prepList.AddRange(originalProduct.PreparationMethods.OrderBy(x => x.Name).ToList());
                    PreparationMethodsList = new ObservableCollection<PreparationMethodDto>(prepList);
                }

                if (product.PreparationMethods != null)
                {
                    // check preparation methods
                    PreparationMethodDto check = null;
                    // Matching by `PublicKey` only ever sets `IsSelected` to true; methods not
                    // stored on `product` keep whatever flag they already had.
                    foreach (var prep in product.PreparationMethods)
                    {
                        check = PreparationMethodsList?.FirstOrDefault(x => x.PublicKey == prep.PublicKey);
                        if (check != null)
                        {
                            check.IsSelected = true;
                        }
                    }
                }
            }
            IngredientUsageLoaded?.Invoke();
        }

        /// <summary>
        /// Replaces `product`'s methods and both ingredient arrays with what the rows now hold.
        /// `product` is dereferenced without a null check.
        /// </summary>
        public void PrepareResult()
        {
            product.PreparationMethods = preparationMethodsList.Where(x => x.IsSelected).ToArray();

            var recipe = new List<IngredientDto>();
            foreach (var ing in RecipeIngredients)
            {
                // A row is kept only if its usage is set, is not the recipe default and is not
                // "None". For example, a row left on the default type is omitted, while a row set
                // to a non-default type with Id 2 is written with `UsageID` 2.
                if (ing.IngredientUsageType != null && !ing.IngredientUsageType.IsReceiptDefault && ing.IngredientUsageType.Id != -1)
                {
                    recipe.Add(new IngredientDto
                    {
                        PublicKey = ing.PublicKey,
                        UsageID = (short)ing.IngredientUsageType.Id,
                        Name = ing.Name
                    });
                }
            }
            // The array is rebuilt from the rows alone, so earlier entries on `product` that had
            // no row are dropped.
            product.RecipeIngredients = recipe.ToArray();

            var extra = new List<IngredientDto>();
            foreach (var ing in extraIngredients)
            {
                // Same filter as the recipe loop, but against `IsAdditionalDefault`.
                if (ing.IngredientUsageType != null && !ing.IngredientUsageType.IsAdditionalDefault && ing.IngredientUsageType.Id != -1)
                {
                    extra.Add(new IngredientDto
                    {
                        PublicKey = ing.PublicKey,
                        UsageID = (short)ing.IngredientUsageType.Id,
                        Name = ing.Name
                    });
                }
            }
            product.AdditionalIngredients = extra.ToArray();
        }

        /// <summary>
        /// Always accepts.
        /// </summary>
        public bool Validate()
        {
            return true;
        }
    }
}
