/*
 * Display state for a restaurant table tile: TableDto extended with color, opacity, notification,
 * revenue and pax visibility. PopulateFromRestaurantTableState copies reservation and bill state
 * from a RestaurantTableStateDto. RefreshTableState then derives the tile color from those fields,
 * so the color only reflects new state after it runs. BackgroundColor and ForeColor read through
 * the VisualColorModel struct. Description shows revenue with a currency symbol when positive, and
 * the stored text otherwise.
 */
using System;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Shared.Helpers;
using static brimelio.myCheckMobile.Shared.Helpers.Enums;
using brimelio.myCheckMobile.Shared.Models;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Models
{
    public class TableVisualModel : TableDto
    {
        private VisualColorModel color;
        private bool isBelongsToAnotherUser;
        private bool hasNotification;
        private decimal revenueAmountWithVAT;
        private bool showPax;
        private string description;

        public TableVisualModel()
        {
            BillOrderStatusTypeID = BillOrderStatusType.Default;
            BillPaymentStatusTypeID = BillPaymentStatusType.Default;
            this.isBelongsToAnotherUser = false;
            this.showPax = false;
        }

        /// <summary>
        /// Copies the DTO values into this instance; color is not recomputed until
        /// RefreshTableState runs.
        /// </summary>
        public void SetBaseTableProperties(TableDto table)
        {
            table.Clone(this);
        }

        public Color BackgroundColor
        {
            get 
            {
                // VisualColorModel is a struct, so reading this before any color is assigned does
                // not throw.
                return color.BackgroundColor; 
            }
        }
        public Color ForeColor
        {
            get
            {
                return color.ForeColor;
            }
        }

        public VisualColorModel Color
        {
            get { return color; }
            set
            {
                SetProperty(ref color, value);
                this.NotifyPropertyChanged(nameof(this.BackgroundColor));
                this.NotifyPropertyChanged(nameof(this.ForeColor));
            }
        }

        public double Opacity
        {
            get
            {
                // Tables of other users are drawn at 30% opacity.
                return this.isBelongsToAnotherUser ? 0.3 : 1;
            }
        }

        public bool IsBelongsToAnotherUser
        {
            get { return isBelongsToAnotherUser; }
            set { SetProperty(ref isBelongsToAnotherUser, value); }
        }

        public bool HasNotification
        {
            get 
            { 
                return this.hasNotification; 
            }
            set 
            { 
                SetProperty(ref this.hasNotification, value); 
            }
        }

        public decimal RevenueAmountWithVAT
        {
            get { return revenueAmountWithVAT; }
            set
            {
                SetProperty(ref revenueAmountWithVAT, value);
                this.NotifyPropertyChanged(nameof(this.RevenueAmountWithVAT));
            }
        }

        /// <summary>
        /// Precedence: a transfer source wins over everything, then a reservation, then payment
        /// status, then order status. Any other case stays FreeTable. The field is written directly
        /// and the Color, BackgroundColor and ForeColor notifications are raised at the end.
        /// </summary>
        public void RefreshTableState()
        {
            // Starting from FreeTable means a table whose bill and reservation are cleared falls
            // back to the free color.
            this.color = TableColors.FreeTable;
            
            if(this.BillOrderStatusTypeID == BillOrderStatusType.TransferSourceTable)
            {
                this.color = TableColors.TransferSourceTable;
            }
            else if(this.HasReservation)
            {
                if( this.ReservationStateTypeId == ReservationStateType.New)
                {
                    // A new reservation with any active bill takes the bill's color. Example:
                    // order Open with payment Default gives OpenTable via the fallback in
                    // GetColorByBillPaymentStatusType.
                    if(this.BillOrderStatusTypeID != BillOrderStatusType.Default  || this.BillPaymentStatusTypeID != BillPaymentStatusType.Default)
                    {
                        this.color = GetColorByBillPaymentStatusType();
                    }
                    else
                    {
                        this.color = TableColors.PendingReservedTable;
                    }
                    
                }
                else
                {
                    // Every reservation state other than New gets the in-progress color.
                    this.color = TableColors.InProgressReservedTable;
                }
                ShowPax = true;
            }
            else if (
                this.BillOrderStatusTypeID != BillOrderStatusType.Default || this.BillPaymentStatusTypeID != BillPaymentStatusType.Default)
            {
                // Payment status takes precedence over order status when both are set.
                if(this.BillPaymentStatusTypeID != BillPaymentStatusType.Default)
                {
                    this.color = GetColorByBillPaymentStatusType();
                    ShowPax = true;
                }
                else
                {
                    // Order statuses outside these four keep FreeTable and leave ShowPax
                    // unchanged.
                    switch(this.BillOrderStatusTypeID)
                    {
                        case BillOrderStatusType.Open:
                        case BillOrderStatusType.Locked:
                        case BillOrderStatusType.LockedByMe:
                        case BillOrderStatusType.LockedByOtherUser:
                            this.color = TableColors.OpenTable;
                            ShowPax = true;
                            break;
                    }
                }
            }

            // The color field was written directly, so its notifications are raised here once.
            NotifyPropertyChanged(nameof(this.Color));
            NotifyPropertyChanged(nameof(this.BackgroundColor));
            NotifyPropertyChanged(nameof(this.ForeColor));
        }

        private VisualColorModel GetColorByBillPaymentStatusType()
        {
            VisualColorModel result;

            // OpenTable is the fallback for NoPay and any status not listed below.
            result = TableColors.OpenTable;

            switch (this.BillPaymentStatusTypeID)
            {
                case BillPaymentStatusType.Proforma:
                    result = TableColors.HasProforma;
                    break;

                case BillPaymentStatusType.PartialPaid:
                    result = TableColors.PartialPaid;
                    break;

                case BillPaymentStatusType.Paid:
                    result = TableColors.Paid;
                    break;

                case BillPaymentStatusType.NoPay:
                    break;
            }

            return result;
        }

        public bool ShowPax
        {
            get { return showPax; }
            set { SetProperty(ref showPax, value); }
        }

        public string Description
        {
            get
            {
                // "n2" follows the current culture: revenue 1234.5 with symbol "$" reads "1,234.50
                // $" under en-US. Zero or negative revenue shows the stored text, such as a
                // reservation's time and name.
                if (this.revenueAmountWithVAT > 0)
                {
                    return string.Format("{0} {1}",this.revenueAmountWithVAT.ToString("n2"), Helpers.Static.DefaultCurrency?.Symbol);
                }
                else
                {
                    return description;
                }
            }
            // The setter raises no change notification, so bound views update only through another
            // notification.
            set { description = value; }
        }

        public void PopulateFromRestaurantTableState(RestaurantTableStateDto table)
        {
            this.ReservationId = table.ReservationId;
            this.ReservationStateTypeId = table.ReservationStateTypeId;
            this.ReservationMasterTableNo = table.ReservationMasterTableNo;
            this.ReservationComments = table.ReservationComments;
            this.ReservationContactBaseKey = table.ReservationContactBaseKey;
            this.ReservationContactName = table.ReservationContactName;
            this.ReservationDate = table.ReservationDate;
            this.ReservationTablePaxNo = table.ReservationTablePaxNo;
            this.BillOrderStatusTypeID = table.BillOrderStatusTypeID;
            this.BillPaymentStatusTypeID = table.BillPaymentStatusTypeID;

            // Reservation dates on or before 2000-01-01, such as an unset DateTime, add no
            // description.
            if (table.ReservationDate > DateTime.Parse("2000-01-01"))
            {
                this.Description = DataTimeExtension.FormattedHourAndMinute(table.ReservationDate) + " \r\n " + table.ReservationContactName;
            }
            // A zero ReservationId leaves HasReservation as it was; this method only ever sets it
            // to true.
            if (table.ReservationId != 0)
            {
                this.HasReservation = true;
            }
            // A UserBillCount of 0 marks the table as another user's, which dims it via Opacity. A
            // nonzero count leaves the flag as it was.
            if (table.UserBillCount == 0)
            {
                this.IsBelongsToAnotherUser = true;
            }

            RevenueAmountWithVAT = table.RevenueAmountWithVAT;

            this.PaxNo = table.PaxNo;
        }
    }
}
