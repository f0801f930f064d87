/*
 * Holds one group's key value, header text and collapsed state with change notifications; setting
 * IsCollapsed forwards the change to the owning collection view through ItemHandle, so
 * CollectionView and ItemHandle must be assigned before toggling or the change stays local.
 */
using DevExpress.XamarinForms.CollectionView.Internal;

namespace DevExpress.XamarinForms.CollectionView {
    public class GroupInfo : NotifyPropertyChangedObject {
        internal DXCollectionView CollectionView { get; set; }
        internal int ItemHandle { get; set; }

        bool isCollapsed;
        string headerText;

        public GroupInfo(object value, string text, bool isCollapsed) {
            Value = value;
            headerText = text;
            // The field is written directly rather than through the IsCollapsed setter, so the
            // initial state neither raises a notification nor calls CollapseGroup or ExpandGroup.
            this.isCollapsed = isCollapsed;
        }

        public object Value { get; }

        public string HeaderText {
            get { return headerText; }
            set { SetProperty(ref headerText, value, nameof(HeaderText), null, null); }
        }

        public bool IsCollapsed {
            get { return isCollapsed; }
            set { SetProperty(ref isCollapsed, value, nameof(IsCollapsed), null, (bool oldV, bool newV) => {
                if(newV) CollectionView?.CollapseGroup(ItemHandle);
                else CollectionView?.ExpandGroup(ItemHandle);
            }); }
        }
    }
}
