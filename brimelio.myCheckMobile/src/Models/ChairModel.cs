/*
 * Bindable state for one chair: its text, a selection flag, and a colour pair whose background and
 * foreground colours are exposed read-only.
 */
using brimelio.myCheckMobile.Shared.Models;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Models
{
    public class ChairModel : ModelBase
    {
        #region fields
        private VisualColorModel color;
        #endregion fields

        #region properties
        /// <summary>
        /// Color must be set before this or ForeColor is read, since both read through it.
        /// </summary>
        public Color BackgroundColor { get { return color.BackgroundColor; } }
        public Color ForeColor { get { return color.ForeColor; } }
        /// <summary>
        /// The two derived colour properties are announced by name so bindings to them refresh when
        /// the pair is replaced.
        /// </summary>
        public VisualColorModel Color { get { return color; } set { SetProperty(ref color, value); NotifyPropertyChanged("BackgroundColor"); NotifyPropertyChanged("ForeColor"); } }
        private string text;

        public string Text
        {
            get { return text; }
            set { SetProperty(ref text, value); }
        }

        private bool isSelected;

        public bool IsSelected
        {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }
        #endregion properties

        #region methods

        #endregion methods
    }
}
