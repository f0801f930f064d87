using brimelio.myCheckMobile.Models;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Helpers
{
    /// <summary>
    /// Background and text colour of a table tile for each table state.
    /// </summary>
    public static class TableColors
    {
        public static readonly VisualColorModel FreeTable = new VisualColorModel(Color.FromHex("#4CAF50"), Color.White);
        public static readonly VisualColorModel OpenTable = new VisualColorModel(Color.FromHex("#F44336"), Color.White);
        public static readonly VisualColorModel HasProforma = new VisualColorModel(Color.FromHex("#FF9800"), Color.White);
        public static readonly VisualColorModel PartialPaid = new VisualColorModel(Color.FromHex("#9C27B0"), Color.White);
        public static readonly VisualColorModel Paid = new VisualColorModel(Color.FromHex("#607D8B"), Color.White);
        public static readonly VisualColorModel PendingReservedTable = new VisualColorModel(Color.FromHex("#2196F3"), Color.White);
        public static readonly VisualColorModel InProgressReservedTable = new VisualColorModel(Color.FromHex("#3F51B5"), Color.White);
        public static readonly VisualColorModel TransferSourceTable = new VisualColorModel(Color.FromHex("#9E9E9E"), Color.Black);
    }
}
