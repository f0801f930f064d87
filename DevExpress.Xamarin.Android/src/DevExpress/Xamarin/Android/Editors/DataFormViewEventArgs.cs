/*
 * Event argument types that carry a form view, or a group id with its collapsed state, to
 * handlers.
 */
using System;

namespace DevExpress.Xamarin.Android.Editors {
	public class SizeChangedEventArgs : EventArgs {
		DataFormView dataFormView;
		public SizeChangedEventArgs (DataFormView dataFormView) {
			this.dataFormView = dataFormView;
		}
		public DataFormView DataFormView { get { return dataFormView; } }
	}

	/// <summary>
	/// Both values are fixed at construction; the properties only read them.
	/// </summary>
	public class GroupCollapseChangedEventArgs : EventArgs {
		int groupId;
		bool isCollapsed;
		public GroupCollapseChangedEventArgs (int groupId, bool isCollapsed) {
			this.groupId = groupId;
			this.isCollapsed = isCollapsed;
		}
		public int GroupId { get { return groupId; } }
		public bool IsCollapsed { get { return isCollapsed; } }
	}
}
