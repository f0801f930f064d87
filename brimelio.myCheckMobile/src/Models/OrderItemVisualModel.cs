/*
 * A display wrapper around an order line. It extends OrderItemDto with UI state (text color, font,
 * course, item type) and with derived quantity and value strings. The DTO constructor copies a DTO
 * into this model through Clone. GetOriginalClone goes the other way, building a plain
 * OrderItemDto from the current values. Setters go through SetProperty and raise extra
 * notifications for derived properties. ItemType drives ShowQuantity, HasValueForTotal and
 * IsSavedOrder.
 */
using System.Globalization;
using brimelio.myCheckMobile.Shared.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Models
{
    public class OrderItemVisualModel : OrderItemDto
    {
        private string formattedQuantity;
        private string formattedValue;
        private decimal? extraQuantity;
        private Color textColor;
        private FontAttributes fontAttributes;
        private OrderCourseDto orderCourse;
        private ItemTypeEnum itemType;

        /// <summary>
        /// Only the Product type counts here; packages and toppings do not.
        /// </summary>
        public bool IsProduct => ItemType == ItemTypeEnum.Product;

        /// <summary>
        /// True for Product, Topping and ProductPackage; Preparation and Course lines show no
        /// quantity.
        /// </summary>
        public bool ShowQuantity
        {
            get
            {
                return ItemType == ItemTypeEnum.Product ||
                    ItemType == ItemTypeEnum.Topping ||
                    ItemType == ItemTypeEnum.ProductPackage;
            }
        }

        /// <summary>
        /// Same three types as ShowQuantity, so preparation and course lines add nothing to a
        /// total.
        /// </summary>
        public bool HasValueForTotal
        {
            get
            {
                return ItemType == ItemTypeEnum.Product ||
                    ItemType == ItemTypeEnum.ProductPackage ||
                    ItemType == ItemTypeEnum.Topping;
            }
        }

        public string FormattedQuantity
        {
            get
            {
                // Rebuilt on every read from Quantity, so anything passed to the setter is
                // overwritten on the next get. "0.##" with invariant culture drops trailing zeros:
                // 2.50 gives "2.5". With ExtraQuantity 1 and Quantity 3 the result is "1 / 3".
                formattedQuantity = Quantity.ToString("0.##", CultureInfo.InvariantCulture);

                if (extraQuantity.HasValue)
                {
                    formattedQuantity = extraQuantity.Value.ToString("0.##", CultureInfo.InvariantCulture) + " / " + formattedQuantity;
                }

                return formattedQuantity;
            }
            set { SetProperty(ref formattedQuantity, value); }
        }

        public string FormattedValue
        {
            get
            {
                // Computed once and cached, so later changes to Quantity, SalePriceWithVAT or
                // OrderDiscount do not show until the setter stores a new string. Example:
                // Quantity 2 at 4.50 with a 1.00 discount gives 9.00 - 1.00, shown as "8".
                if (formattedValue == null)
                {
                    formattedValue = string.Format(CultureInfo.InvariantCulture, "{0:0.##}", Quantity * SalePriceWithVAT - (OrderDiscount != null ? OrderDiscount.DiscountAmountWithVAT : 0));
                }

                return formattedValue;
            }
            set { SetProperty(ref formattedValue, value); }
        }

        #region Order Aspect Properties

        public decimal? ExtraQuantity
        {
            get { return extraQuantity; }
            set
            {
                SetProperty(ref extraQuantity, value);
                // FormattedQuantity is derived from extraQuantity, so bound views must be told it
                // changed.
                this.NotifyPropertyChanged(nameof(this.FormattedQuantity));
            }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { SetProperty(ref textColor, value); }
        }

        public FontAttributes FontAttributes
        {
            get { return fontAttributes; }
            set
            {
                SetProperty(ref fontAttributes, value);
            }
        }

        public OrderCourseDto OrderCourse
        {
            get { return orderCourse; }
            set
            {
                SetProperty(ref orderCourse, value);
                // HasOrderCourse is derived from orderCourse and raises no notification of its
                // own.
                this.NotifyPropertyChanged(nameof(this.HasOrderCourse));
            }
        }

        public ItemTypeEnum ItemType
        {
            get { return itemType; }
            set { SetProperty(ref itemType, value); }
        }

        #endregion Order Aspect Properties

        #region Constructors

        public OrderItemVisualModel(OrderItemDto order)
        {
            if (order == null)
                return;

            //clone into this one
            order.Clone(this);
        }

        /// <summary>
        /// Returns this same instance typed as the base DTO; no copy is made.
        /// </summary>
        private OrderItemDto GetBase()
        {
            return this;
        }

        /// <summary>
        /// Every listed member is assigned as it stands, so any reference-typed value is shared
        /// with this model. UI-only state such as TextColor or ItemType is not part of the DTO and
        /// is dropped.
        /// </summary>
        public OrderItemDto GetOriginalClone()
        {
            OrderItemDto orderItem = new OrderItemDto
            {
                AuditBillSessionKey = AuditBillSessionKey,
                ChairNo = ChairNo,
                ContactAdvancePayBaseKey = ContactAdvancePayBaseKey,
                GiftCardBaseKey = GiftCardBaseKey,
                IsLinkedProductChild = IsLinkedProductChild,
                IsLocked = IsLocked,
                IsNew = IsNew,
                IsPromotionBenefit = IsPromotionBenefit,
                IsSelected = IsSelected,
                LinkedProductGroup = LinkedProductGroup,
                LockingReason = LockingReason,
                MeasureUnitSymbol = MeasureUnitSymbol,
                OptionIndex = OptionIndex,
                OrderCourseBaseId = OrderCourseBaseId,
                OrderDate = OrderDate,
                OrderDiscount = OrderDiscount,
                OrderIndex = OrderIndex,
                OrderLinkedProductGroupTypeID = OrderLinkedProductGroupTypeID,
                OrderTypeId = OrderTypeId,
                PrintingStatusTypeId = PrintingStatusTypeId,
                ProductId = ProductId,
                ProductName = ProductName,
                PromotionBaseKey = PromotionBaseKey,
                PromotionGroup = PromotionGroup,
                PublicKey = PublicKey,
                Quantity = Quantity,
                ReasonKey = ReasonKey,
                RevenueAmountWithVAT = RevenueAmountWithVAT,
                SaleAmountWithVAT = SaleAmountWithVAT,
                SalePriceCategoryBaseId = SalePriceCategoryBaseId,
                SalePriceWithVAT = SalePriceWithVAT,
                SourceBillBaseKey = SourceBillBaseKey,
                ToppingExtension = ToppingExtension,
                VatCategoryBaseId = VatCategoryBaseId,
                VoucherBaseKey = VoucherBaseKey,
                WarehouseBaseId = WarehouseBaseId
            };

            // Only the preparation wrapper is new; its members are assigned as they stand.
            if (OrderPreparation != null)
            {
                orderItem.OrderPreparation = new OrderPreparationExtensionDto
                {
                    AdditionalIngredients = OrderPreparation.AdditionalIngredients,
                    AsString = OrderPreparation.AsString,
                    CustomMessage = OrderPreparation.CustomMessage,
                    PreparationMethods = OrderPreparation.PreparationMethods,
                    RecipeIngredients = OrderPreparation.RecipeIngredients,
                    ReservedMessage = OrderPreparation.ReservedMessage,
                    PublicKey = OrderPreparation.PublicKey
                };
            }

            return orderItem;
        }

        public OrderItemVisualModel()
        {
            fontAttributes = FontAttributes.None;
        }

        #endregion Constructors

        public bool HasOrderCourse
        {
            get { return orderCourse != null; }
        }

        /// <summary>
        /// A product line whose IsNew flag is false.
        /// </summary>
        public bool IsSavedOrder => IsNew == false && IsProduct;

        public enum ItemTypeEnum : short
        {
            Product = 0,
            Preparation = 1,
            Course = 2,
            Topping = 3,
            ProductPackage = 4,
        }
    }
}
