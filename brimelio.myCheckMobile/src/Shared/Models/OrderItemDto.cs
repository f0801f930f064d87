/*
 * Holds one bill line together with its discount, preparation and topping details. OrderItemDto
 * raises PropertyChanged only for Quantity and IsSelected; the rest are plain auto-properties, so
 * changing them on a displayed line refreshes nothing by itself. CalculatedAmount derives the
 * line's amount from quantity, price and the DiscountAmountWithVAT that
 * OrderDiscountDto.SetDiscountValues works out. The Clone overloads copy values one property at a
 * time, so copying into a bound line notifies the way an edit would.
 */
namespace brimelio.myCheckMobile.Shared.Models
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// One order line of a bill. Copied with DataContractSerializer (Static.Clone), so every member
    /// type stays serialisable by it. OrderTypeId: 0 normal, 2 void, 4 held reversal;
    /// OrderLinkedProductGroupTypeID: Enums.OrderLinkedProductGroupType.
    /// </summary>
    public class OrderItemDto : ModelBase
    {
        /// <summary>
        /// Backing fields of the only two properties that notify; assigning them directly skips
        /// PropertyChanged.
        /// </summary>
        private bool isSelected;
        private decimal quantity;

        public Guid PublicKey { get; set; }
        public Guid? AuditBillSessionKey { get; set; }
        public Guid? ParentPublicKey { get; set; }
        public Guid? LinkedProductGroup { get; set; }
        public Guid? ReasonKey { get; set; }
        public short ChairNo { get; set; }
        public short OrderTypeId { get; set; }
        public int OrderIndex { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string MeasureUnitSymbol { get; set; }
        /// <summary>
        /// Raises PropertyChanged for Quantity alone, and only when the value differs;
        /// CalculatedAmount reads it but raises nothing of its own.
        /// </summary>
        public decimal Quantity
        {
            get { return quantity; }
            set { SetProperty(ref quantity, value); }
        }
        public decimal SalePriceWithVAT { get; set; }
        public int? SalePriceCategoryBaseId { get; set; }
        public int? VatCategoryBaseId { get; set; }
        public int? WarehouseBaseId { get; set; }
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// Nullable short, the same underlying type as Enums.OrderLinkedProductGroupType, so a
        /// present value casts to it without loss.
        /// </summary>
        public short? OrderLinkedProductGroupTypeID { get; set; }
        public bool? IsLinkedProductChild { get; set; }
        public int? OptionIndex { get; set; }
        public int? OrderCourseBaseId { get; set; }
        public int? VisualOrderCourseBaseId { get; set; }
        /// <summary>
        /// CalculatedAmount treats null as no discount: quantity 2 at price 4.50 with no
        /// OrderDiscount gives 9.00.
        /// </summary>
        public OrderDiscountDto OrderDiscount { get; set; }
        public OrderPreparationExtensionDto OrderPreparation { get; set; }
        public OrderToppingPrincipalDto ToppingPrincipal { get; set; }
        public OrderToppingItemDto ToppingItem { get; set; }
        public string ToppingExtension { get; set; }
        public bool IsNew { get; set; }
        public bool IsHold { get; set; }
        public bool IsLocked { get; set; }
        public string LockingReason { get; set; }
        public bool IsHidden { get; set; }
        /// <summary>
        /// Unlike CalculatedAmount it carries no JsonIgnore, so the selection is serialised with
        /// the line.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }
        public bool IsPromotionBenefit { get; set; }
        /// <summary>
        /// -1 and 1 mark held items; 0 is Enums.PrintingStatusType.NotPrinted.
        /// </summary>
        public short PrintingStatusTypeId { get; set; }
        public Guid? ContactAdvancePayBaseKey { get; set; }
        public Guid? GiftCardBaseKey { get; set; }
        public Guid? PromotionBaseKey { get; set; }
        public Guid? PromotionGroup { get; set; }
        public Guid? SourceBillBaseKey { get; set; }
        public Guid? VoucherBaseKey { get; set; }
        public decimal? RevenueAmountWithVAT { get; set; }
        public decimal? SaleAmountWithVAT { get; set; }

        /// <summary>
        /// Line amount: quantity times price, less the line's discount.
        /// </summary>
        [JsonIgnore]
        public decimal CalculatedAmount => Quantity * SalePriceWithVAT - (OrderDiscount != null ? OrderDiscount.DiscountAmountWithVAT : 0);

        /// <summary>
        /// A plain OrderItemDto with this line's values; nested objects are shared.
        /// </summary>
        public OrderItemDto Clone()
        {
            // A new instance has no listeners, so the notifications that Clone(copy) raises
            // through its setters reach nobody.
            var copy = new OrderItemDto();
            Clone(copy);
            return copy;
        }

        /// <summary>
        /// Copies this line's values into target, through its setters.
        /// </summary>
        public void Clone(OrderItemDto target)
        {
            // The target keeps its own PropertyChanged listeners. Of its properties only Quantity
            // and IsSelected notify them, and only when the copied value differs; every other
            // property changes silently.
            target.PublicKey = PublicKey;
            target.AuditBillSessionKey = AuditBillSessionKey;
            target.ParentPublicKey = ParentPublicKey;
            target.LinkedProductGroup = LinkedProductGroup;
            target.ReasonKey = ReasonKey;
            target.ChairNo = ChairNo;
            target.OrderTypeId = OrderTypeId;
            target.OrderIndex = OrderIndex;
            target.ProductId = ProductId;
            target.ProductName = ProductName;
            target.MeasureUnitSymbol = MeasureUnitSymbol;
            target.Quantity = Quantity;
            target.SalePriceWithVAT = SalePriceWithVAT;
            target.SalePriceCategoryBaseId = SalePriceCategoryBaseId;
            target.VatCategoryBaseId = VatCategoryBaseId;
            target.WarehouseBaseId = WarehouseBaseId;
            target.OrderDate = OrderDate;
            target.OrderLinkedProductGroupTypeID = OrderLinkedProductGroupTypeID;
            target.IsLinkedProductChild = IsLinkedProductChild;
            target.OptionIndex = OptionIndex;
            target.OrderCourseBaseId = OrderCourseBaseId;
            target.VisualOrderCourseBaseId = VisualOrderCourseBaseId;
            // This and the three assignments after it copy references, so SetDiscountValues or an
            // edit on either line's discount, preparation or topping objects shows on both lines.
            target.OrderDiscount = OrderDiscount;
            target.OrderPreparation = OrderPreparation;
            target.ToppingPrincipal = ToppingPrincipal;
            target.ToppingItem = ToppingItem;
            target.ToppingExtension = ToppingExtension;
            target.IsNew = IsNew;
            target.IsHold = IsHold;
            target.IsLocked = IsLocked;
            target.LockingReason = LockingReason;
            target.IsHidden = IsHidden;
            // The copy starts selected whenever the source is.
            target.IsSelected = IsSelected;
            target.IsPromotionBenefit = IsPromotionBenefit;
            target.PrintingStatusTypeId = PrintingStatusTypeId;
            target.ContactAdvancePayBaseKey = ContactAdvancePayBaseKey;
            target.GiftCardBaseKey = GiftCardBaseKey;
            target.PromotionBaseKey = PromotionBaseKey;
            target.PromotionGroup = PromotionGroup;
            target.SourceBillBaseKey = SourceBillBaseKey;
            target.VoucherBaseKey = VoucherBaseKey;
            target.RevenueAmountWithVAT = RevenueAmountWithVAT;
            target.SaleAmountWithVAT = SaleAmountWithVAT;
        }
    }

    /// <summary>
    /// DiscountAmountWithVAT is not recomputed when DiscountValue is set; SetDiscountValues has to
    /// be called, or CalculatedAmount keeps subtracting the old amount.
    /// </summary>
    public class OrderDiscountDto
    {
        public Guid ReasonKey { get; set; }
        public Guid CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// An Enums.DiscountType value.
        /// </summary>
        public short DiscountTypeID { get; set; }
        /// <summary>
        /// Signed change of the line amount; negative lowers it.
        /// </summary>
        public decimal DiscountValue { get; set; }
        /// <summary>
        /// Amount taken off the line, as OrderItemDto.CalculatedAmount subtracts it.
        /// </summary>
        public decimal DiscountAmountWithVAT { get; set; }

        /// <summary>
        /// Works out DiscountAmountWithVAT from DiscountValue, never taking off more than baseAmount.
        /// </summary>
        public void SetDiscountValues(decimal baseAmount)
        {
            // Negating DiscountValue turns a signed change into an amount taken off. Against a
            // baseAmount of 20, a DiscountValue of -5 gives 5, and -30 gives 20 because of the
            // cap. A DiscountValue of +3 gives -3, which makes CalculatedAmount rise by 3.
            DiscountAmountWithVAT = Math.Min(-DiscountValue, baseAmount);
        }
    }

    /// <summary>
    /// Like the two topping holders below, a plain class without notification; OrderItemDto.Clone
    /// hands the same instance to the copy.
    /// </summary>
    public class OrderPreparationExtensionDto
    {
        public Guid PublicKey { get; set; }
        public PreparationMethodDto[] PreparationMethods { get; set; }
        public IngredientDto[] RecipeIngredients { get; set; }
        public IngredientDto[] AdditionalIngredients { get; set; }
        public string CustomMessage { get; set; }
        public string AsString { get; set; }
        public string ReservedMessage { get; set; }
    }

    public class OrderToppingPrincipalDto
    {
        public bool DefaultDecreaseProductSalePrice { get; set; }
        public int PieceCount { get; set; }
        public Guid? Group { get; set; }
    }

    public class OrderToppingItemDto
    {
        public Guid? Group { get; set; }
        public int PieceNo { get; set; }
        public bool IsSubstitute { get; set; }
    }
}
