namespace brimelio.myCheckMobile.Shared.Helpers
{
    /// <summary>
    /// The enumerations shared with the data service. Their numbers travel in its JSON, so keep
    /// them fixed. Files that want the bare names use "using static …Shared.Helpers.Enums".
    /// </summary>
    public static class Enums
    {
        public enum RequestResponseCodeType
        {
            Ok = 0,
            InvalidVersion = 1,
            InvalidBusinessDay = 2,
            InternalError = 3,
            InsuficientCredits = 4,
            InvalidToken = 5,
            DBConnectionBroken = 6,
            ValidationConflicts = 7
        }

        /// <summary>
        /// Actions a user may be denied; the number, as text, is the UserRightDto.Key.
        /// </summary>
        public enum PrivilegeActionType
        {
            OpenBill = 1,
            VoidOrder = 2,
            AccessBillOpenedByAnotherUser = 3,
            AllowModifyOrderAfterProforma = 4
        }

        /// <summary>
        /// Tables are listed by this number, highest first.
        /// </summary>
        public enum BillOrderStatusType
        {
            Default = 0,
            Open = 1,
            Locked = 2,
            LockedByMe = 3,
            LockedByOtherUser = 4,
            Bill = 5,
            Order = 6,
            Paying = 7,
            TransferSourceTable = 8,
            OrdersMadeNonZeroAmount = 9
        }

        public enum BillPaymentStatusType
        {
            Default = 0,
            NoPay = 1,
            Proforma = 2,
            PartialPaid = 3,
            Paid = 4
        }

        /// <summary>
        /// Kind of a floor-plan object. A decor is also called an ornament, a labeled text a text.
        /// </summary>
        public enum AreaSchemaObjectType
        {
            Table = 1,
            Decor = 2,
            LabeledText = 3,
            Wall = 4,
            Ornament = Decor,
            Text = LabeledText
        }

        public enum ObjectShapeType
        {
            Rectangle = 0,
            Round = 1
        }

        public enum ReasonType
        {
            Void = 1
        }

        /// <summary>
        /// Any state after New counts as a reservation in progress.
        /// </summary>
        public enum ReservationStateType
        {
            New = 0
        }

        /// <summary>
        /// When the guest count of a table is asked for.
        /// </summary>
        public enum UseSetClientNumberValues
        {
            Never = 0,
            AtOpeningTable = 1
        }

        public enum ProductPackageType
        {
            /// <summary>
            /// The package costs its own price; the option products are free.
            /// </summary>
            PackageWithSalePrice = 0,
            /// <summary>
            /// Each option product costs the option's price.
            /// </summary>
            PackageWithSalePriceOnOption = 1
        }

        public enum OrderLinkedProductGroupType : short
        {
            Product = 0,
            ProductPackage = 1
        }

        public enum DiscountType : short
        {
            Cash = 0
        }

        public enum PrintingStatusType : short
        {
            NotPrinted = 0
        }
    }
}
