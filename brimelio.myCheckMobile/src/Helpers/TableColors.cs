/*
 * Holds one shared, read-only colour pair for each table state. Each pair is built once from hex
 * codes when the class is first used, and every caller gets the same instance.
 */
using brimelio.myCheckMobile.Models;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Helpers
{
    /// <summary>
    /// Background and text colour of a table tile for each table state, in the app's palette
    /// (App.xaml).
    /// </summary>
    public static class TableColors
    {
        public static readonly VisualColorModel FreeTable = new VisualColorModel(Color.FromHex("#7CBB83"), Color.White);
        public static readonly VisualColorModel OpenTable = new VisualColorModel(Color.FromHex("#F16969"), Color.White);
        public static readonly VisualColorModel HasProforma = new VisualColorModel(Color.FromHex("#EE6036"), Color.White);
        public static readonly VisualColorModel PartialPaid = new VisualColorModel(Color.FromHex("#F6A088"), Color.White);
        public static readonly VisualColorModel Paid = new VisualColorModel(Color.FromHex("#0B2848"), Color.White);
        public static readonly VisualColorModel PendingReservedTable = new VisualColorModel(Color.FromHex("#5C9BD1"), Color.White);
        public static readonly VisualColorModel InProgressReservedTable = new VisualColorModel(Color.FromHex("#0E1030"), Color.White);
        /// <summary>
        /// Every other entry pairs its colour with white. This one pairs light grey with the dark
        /// tone that InProgressReservedTable uses as its first colour.
        /// </summary>
        public static readonly VisualColorModel TransferSourceTable = new VisualColorModel(Color.FromHex("#C8C8C8"), Color.FromHex("#0E1030"));
    }
}
