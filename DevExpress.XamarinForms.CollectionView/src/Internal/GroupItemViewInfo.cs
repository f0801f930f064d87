/*
 * Wraps a GroupInfo as a group header's view state: the header text and handle are taken from it
 * at construction, while Value and IsCollapsed read and write through to it live.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    public class GroupItemViewInfo : ElementViewInfo {
        private readonly GroupInfo groupInfo;
        Thickness captionMargin;

        public GroupItemViewInfo(GroupInfo groupInfo) : base(groupInfo.HeaderText, groupInfo.ItemHandle) {
            this.groupInfo = groupInfo;
        }

        public object Value { get { return groupInfo.Value; } }

        public bool IsCollapsed {
            get { return groupInfo.IsCollapsed; }
            set { groupInfo.IsCollapsed = value; }
        }                

        public Thickness CaptionMargin {
            get { return captionMargin; }
            set { this.SetProperty(ref captionMargin, value); }
        }        

        /// <summary>
        /// style must be a GroupItemStyle; any other type makes the cast null, and reading
        /// CaptionMargin then throws.
        /// </summary>
        internal override void UpdateAppearance(ItemStyle style) {
            base.UpdateAppearance(style);
            GroupItemStyle itemStyle = style as GroupItemStyle;
            CaptionMargin = itemStyle.CaptionMargin;
        }
    }    
}
