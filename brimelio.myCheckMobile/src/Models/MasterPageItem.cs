/*
 * Plain menu entry with a title, an icon source and a command; raises no change notifications.
 */
using System.Windows.Input;

namespace brimelio.myCheckMobile.Models
{
    public class MasterPageItem
    {
        public string Title { get; set; }
        public string IconSource { get; set; }
        public ICommand SelectCommand { get; set; }
    }
}
