using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// Carries the selection start and end offsets, read-only after construction, that a
	/// selection-changed handler receives.
	/// </summary>
	public class SelectionChangedEventArgs : EventArgs {
		public SelectionChangedEventArgs(int selStart, int selEnd) {
			this.selStart = selStart;
			this.selEnd = selEnd;
		}
		int selStart;
		public int SelStart { get { return selStart; } }
		int selEnd;
		public int SelEnd { get { return selEnd; } }
	}
}
