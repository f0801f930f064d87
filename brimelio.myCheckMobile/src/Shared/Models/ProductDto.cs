namespace brimelio.myCheckMobile.Shared.Models
{
    using brimelio.myCheckMobile.Shared.Helpers;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A product of the catalogue plus the counters the product list shows during a session.
    /// Copied with DataContractSerializer (Static.Clone), so every member type stays serialisable
    /// by it.
    /// </summary>
    public class ProductDto : ModelBase
    {
        private decimal quantity;
        private int sessionCount;
        private int sessionCountChanged;
        private string highlighedtFirstLetter;
        private bool highlighedtFirstLetterOccurred;

        public int PublicId { get; set; }
        public string Name { get; set; }
        public string MeasureUnitSymbol { get; set; }
        public int ProductCategoryBaseId { get; set; }
        public decimal SalePriceWithVAT { get; set; }
        public int? SalePriceCategoryBaseId { get; set; }
        public int? VatCategoryId { get; set; }
        public int? WarehouseId { get; set; }
        public int? OrderCourseBaseId { get; set; }
        public decimal? DefaultOrderQuantity { get; set; }
        public decimal? QuantityStock { get; set; }
        public bool IsInvisibleToPos { get; set; }
        public ToppingSchemaDto ToppingSchema { get; set; }
        public PackageSchemaDto PackageSchema { get; set; }
        public IngredientDto[] RecipeIngredients { get; set; }
        public IngredientDto[] AdditionalIngredients { get; set; }
        public PreparationMethodDto[] PreparationMethods { get; set; }

        /// <summary>
        /// Quantity being ordered in a dialog; not part of the catalogue.
        /// </summary>
        public decimal Quantity
        {
            get { return quantity; }
            set { SetProperty(ref quantity, value); }
        }

        [JsonIgnore]
        public string NameWithMeasureUnit => string.IsNullOrEmpty(MeasureUnitSymbol) ? Name : $"{Name} ({MeasureUnitSymbol})";

        /// <summary>
        /// A product with neither a package nor a topping schema, which can be added at once.
        /// </summary>
        [JsonIgnore]
        public bool IsSimpleProduct => PackageSchema == null && ToppingSchema == null;

        /// <summary>
        /// How many of it the open order holds, in units of DefaultOrderQuantity.
        /// </summary>
        [JsonIgnore]
        public int SessionCount
        {
            get { return sessionCount; }
            set
            {
                if (SetProperty(ref sessionCount, value))
                {
                    NotifyPropertyChanged(nameof(SessionCountVisible));
                    if (value > 0)
                        SessionCountChanged++;
                }
            }
        }

        /// <summary>
        /// Counts the rises of SessionCount, so a bound animation runs on each one.
        /// </summary>
        [JsonIgnore]
        public int SessionCountChanged
        {
            get { return sessionCountChanged; }
            set { SetProperty(ref sessionCountChanged, value); }
        }

        [JsonIgnore]
        public bool SessionCountVisible => sessionCount > 0;

        [JsonIgnore]
        public string FirstLetter => string.IsNullOrEmpty(Name) ? "" : Name.Substring(0, 1).ToUpperInvariant();

        /// <summary>
        /// The letter shown beside the first product of a run of equal first letters, else "".
        /// </summary>
        [JsonIgnore]
        public string HighlighedtFirstLetter
        {
            get { return highlighedtFirstLetter; }
            set { SetProperty(ref highlighedtFirstLetter, value); }
        }

        /// <summary>
        /// Set when the list jumps to this product; every assignment notifies.
        /// </summary>
        [JsonIgnore]
        public bool HighlighedtFirstLetterOccurred
        {
            get { return highlighedtFirstLetterOccurred; }
            set
            {
                highlighedtFirstLetterOccurred = value;
                NotifyPropertyChanged();
            }
        }

        public ProductDto Clone()
        {
            return MemberwiseCopy<ProductDto>();
        }
    }

    public class ToppingSchemaDto
    {
        public bool DefaultVoidAffectProductSalePrice { get; set; }
    }

    public class PackageSchemaDto
    {
        public Enums.ProductPackageType ProductPackageType { get; set; }
        public IEnumerable<PackageOptionDto> Options { get; set; }
    }

    /// <summary>
    /// One choice of a package: between MinimumQuantity and MaximumQuantity of the listed products.
    /// </summary>
    public class PackageOptionDto
    {
        public int OptionNumber { get; set; }
        public string OptionName { get; set; }
        public IEnumerable<int> Products { get; set; }
        public decimal MinimumQuantity { get; set; }
        public decimal MaximumQuantity { get; set; }
        public decimal? SalePriceWithVAT { get; set; }
        public int? OrderCourseBaseId { get; set; }
    }

    public class IngredientDto
    {
        public Guid PublicKey { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// An IngredientUsageTypeDto.Id.
        /// </summary>
        public short UsageID { get; set; }
    }

    public class PreparationMethodDto : ModelBase
    {
        private bool isSelected;

        public Guid PublicKey { get; set; }
        public string Name { get; set; }
        public bool IsSelected
        {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }
    }

    public class IngredientUsageTypeDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsReceiptDefault { get; set; }
        public bool IsAdditionalDefault { get; set; }
    }

    public class ToppingItemDto : ModelBase
    {
        private decimal quantity;
        private bool isEligible;

        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public ProductDto Product { get; set; }
        public bool IsDefault { get; set; }
        public decimal EligibleQuantity { get; set; }
        public decimal? MenuSalePriceWithVAT { get; set; }
        public decimal? ToppingSalePriceWithVAT { get; set; }
        public bool IsEligible
        {
            get { return isEligible; }
            set { SetProperty(ref isEligible, value); }
        }
        public decimal Quantity
        {
            get { return quantity; }
            set { SetProperty(ref quantity, value); }
        }

        public ToppingItemDto Clone() => MemberwiseCopy<ToppingItemDto>();
    }
}
