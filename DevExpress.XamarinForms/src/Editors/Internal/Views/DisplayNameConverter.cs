/*
 * Value converter that formats a bound item through the ItemFormatter of its owning drop-down item
 * view.
 */
using System.Globalization;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Internal.Views {
    public class DisplayNameConverter : IValueConverter {
        public object FormatterOwner { get; set; }

        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture) {
            DropDownItemViewBase itemView = FormatterOwner as DropDownItemViewBase;
            // Null values, and owners of any other type, pass through unchanged; ConvertBack also
            // returns its input as is.
            if(itemView != null && value != null) {
                return itemView.ItemFormatter.Format(value);
            }
            return value;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture) {
            return value;
        }
    }
}
