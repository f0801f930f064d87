using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// A list view placed inside a scroll view; its platform renderer turns nested scrolling off.
    /// </summary>
    public class ListViewNestedScrollingDisabled : ListView
    {
        public ListViewNestedScrollingDisabled() : base(ListViewCachingStrategy.RetainElement)
        {
        }
    }
}
