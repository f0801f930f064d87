/*
 * Holds the bindable state of a restaurant table, plus a plain state record with most of the same
 * fields. Every settable TableDto property stores through SetProperty, so bound views hear of a
 * value only when it changes, while the derived NumberAsInt raises nothing. Clone(target)
 * refreshes an existing, possibly displayed TableDto in place rather than replacing it.
 * RestaurantTableStateDto holds no logic or notifications, and nothing here converts between the
 * two types.
 */
namespace brimelio.myCheckMobile.Shared.Models
{
    using brimelio.myCheckMobile.Shared.Helpers;
    using System;

    /// <summary>
    /// A table of an area with its reservation and bill state; setters notify bound views.
    /// </summary>
    public class TableDto : ModelBase
    {
        /// <summary>
        /// Backing fields; writing them directly bypasses the notification the setters raise.
        /// </summary>
        private string number;
        private int paxNo;
        private int reservationId;
        private Enums.ReservationStateType reservationStateTypeId;
        private string reservationMasterTableNo;
        private string reservationComments;
        private string reservationContactName;
        private Guid? reservationContactBaseKey;
        private DateTime reservationDate;
        private int reservationTablePaxNo;
        private bool hasReservation;
        private Enums.BillOrderStatusType billOrderStatusTypeID;
        private Enums.BillPaymentStatusType billPaymentStatusTypeID;

        /// <summary>
        /// Setting it notifies Number only. NumberAsInt parses on every read: "7" gives 7, while
        /// "T7", "" and null give 0, so tables with non-numeric numbers sort together with zero.
        /// </summary>
        public string Number
        {
            get { return number; }
            set { SetProperty(ref number, value); }
        }

        /// <summary>
        /// The number read as an integer, for sorting; 0 when it is not a number.
        /// </summary>
        public int NumberAsInt => int.TryParse(number, out int n) ? n : 0;

        public int PaxNo
        {
            get { return paxNo; }
            set { SetProperty(ref paxNo, value); }
        }
        public int ReservationId
        {
            get { return reservationId; }
            set { SetProperty(ref reservationId, value); }
        }
        /// <summary>
        /// Left unset it is 0, which is New; higher numbers have no names but are stored and
        /// compared like any other.
        /// </summary>
        public Enums.ReservationStateType ReservationStateTypeId
        {
            get { return reservationStateTypeId; }
            set { SetProperty(ref reservationStateTypeId, value); }
        }
        public string ReservationMasterTableNo
        {
            get { return reservationMasterTableNo; }
            set { SetProperty(ref reservationMasterTableNo, value); }
        }
        public string ReservationComments
        {
            get { return reservationComments; }
            set { SetProperty(ref reservationComments, value); }
        }
        public string ReservationContactName
        {
            get { return reservationContactName; }
            set { SetProperty(ref reservationContactName, value); }
        }
        public Guid? ReservationContactBaseKey
        {
            get { return reservationContactBaseKey; }
            set { SetProperty(ref reservationContactBaseKey, value); }
        }
        /// <summary>
        /// SetProperty compares DateTime values by ticks alone, so a new value that differs only in
        /// Kind is not stored and raises nothing.
        /// </summary>
        public DateTime ReservationDate
        {
            get { return reservationDate; }
            set { SetProperty(ref reservationDate, value); }
        }
        public int ReservationTablePaxNo
        {
            get { return reservationTablePaxNo; }
            set { SetProperty(ref reservationTablePaxNo, value); }
        }
        /// <summary>
        /// Stored on its own; nothing here keeps it in step with ReservationId.
        /// </summary>
        public bool HasReservation
        {
            get { return hasReservation; }
            set { SetProperty(ref hasReservation, value); }
        }
        public Enums.BillOrderStatusType BillOrderStatusTypeID
        {
            get { return billOrderStatusTypeID; }
            set { SetProperty(ref billOrderStatusTypeID, value); }
        }
        public Enums.BillPaymentStatusType BillPaymentStatusTypeID
        {
            get { return billPaymentStatusTypeID; }
            set { SetProperty(ref billPaymentStatusTypeID, value); }
        }

        /// <summary>
        /// Copies this table's values into target, through its setters.
        /// </summary>
        public void Clone(TableDto target)
        {
            // Every settable property is copied, one setter at a time. Each differing value raises
            // its own PropertyChanged, so a listener reacting to Number still sees the target's
            // old reservation and status values.
            target.Number = Number;
            target.PaxNo = PaxNo;
            target.ReservationId = ReservationId;
            target.ReservationStateTypeId = ReservationStateTypeId;
            target.ReservationMasterTableNo = ReservationMasterTableNo;
            target.ReservationComments = ReservationComments;
            target.ReservationContactName = ReservationContactName;
            target.ReservationContactBaseKey = ReservationContactBaseKey;
            target.ReservationDate = ReservationDate;
            target.ReservationTablePaxNo = ReservationTablePaxNo;
            target.HasReservation = HasReservation;
            target.BillOrderStatusTypeID = BillOrderStatusTypeID;
            target.BillPaymentStatusTypeID = BillPaymentStatusTypeID;
        }
    }

    /// <summary>
    /// A plain record without change notification. The table number is TableNo here and
    /// HasReservation is absent, while it adds bill counts and revenue that TableDto lacks.
    /// </summary>
    public class RestaurantTableStateDto
    {
        public string TableNo { get; set; }
        public Enums.BillOrderStatusType BillOrderStatusTypeID { get; set; }
        public Enums.BillPaymentStatusType BillPaymentStatusTypeID { get; set; }
        public int UserBillCount { get; set; }
        public int FirstBillIndex { get; set; }
        public int PaxNo { get; set; }
        public int ReservationId { get; set; }
        public int ReservationTablePaxNo { get; set; }
        public Enums.ReservationStateType ReservationStateTypeId { get; set; }
        public string ReservationMasterTableNo { get; set; }
        public string ReservationComments { get; set; }
        public string ReservationContactName { get; set; }
        public Guid? ReservationContactBaseKey { get; set; }
        /// <summary>
        /// DateTime.MinValue when never set.
        /// </summary>
        public DateTime ReservationDate { get; set; }
        /// <summary>
        /// Not nullable, so it reads 0 when never set.
        /// </summary>
        public decimal RevenueAmountWithVAT { get; set; }
    }
}
