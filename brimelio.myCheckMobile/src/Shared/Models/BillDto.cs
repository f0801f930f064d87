namespace brimelio.myCheckMobile.Shared.Models
{
    using System;

    /// <summary>
    /// A restaurant bill with its orders and payments. Copied with DataContractSerializer
    /// (Static.Clone), so every member type stays serialisable by it.
    /// </summary>
    public class BillDto
    {
        public Guid PublicKey { get; set; }
        public Guid AreaKey { get; set; }
        public Guid AuditBillSessionKey { get; set; }
        public Guid LastModifiedBy { get; set; }
        public int PaxNo { get; set; }
        public int BillIndex { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedByName { get; set; }
        public string TableNo { get; set; }
        public short ChairNo { get; set; }
        /// <summary>
        /// Checksums the server uses to detect a bill changed by someone else.
        /// </summary>
        public string CRC1 { get; set; }
        public decimal CRC2 { get; set; }
        public decimal CRC3 { get; set; }
        public bool IsLocked { get; set; }
        public string LockingReason { get; set; }
        public OrderItemDto[] Orders { get; set; }
        public PaymentMethodDto[] PaymentMethods { get; set; }
        public BillDiscountDto BillDiscount { get; set; }
        public decimal? ServiceChargeAmount { get; set; }
        public BillPaymentDetailDto[] BillPaymentDetails { get; set; }
        public BillPaymentCardDetailDto[] BillPaymentCardDetails { get; set; }
        public BillPaymentCashDetailDto[] BillPaymentCashDetails { get; set; }

        /// <summary>
        /// Text of the bill in a list of bills to choose from.
        /// </summary>
        public string Caption => $"{BillIndex} - {CreatedByName} ({CreatedOn:HH:mm})";
    }

    public class BillDiscountDto
    {
        public decimal DiscountAmountWithVAT { get; set; }
    }

    public class BillPaymentDetailDto
    {
        public PaymentMethodDto PaymentMethod { get; set; }
    }

    public class BillPaymentCardDetailDto
    {
        public PaymentMethodDto PaymentMethod { get; set; }
        public decimal? PaymentAmountWithVAT { get; set; }
        public string AuthNo { get; set; }
        public string TransactionNo { get; set; }
    }

    public class BillPaymentCashDetailDto
    {
        public PaymentMethodDto PaymentMethod { get; set; }
        public decimal? PaymentAmountWithVAT { get; set; }
        public decimal CurrencyRate { get; set; }
    }

    public class PaymentMethodDto
    {
        public int PublicId { get; set; }
        public string Name { get; set; }
        public PaymentMethodType PaymentMethodTypeId { get; set; }
    }
}
