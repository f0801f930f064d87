using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// Handled starts at whatever the listener passes in, and a handler can set it to report
	/// whether the action was consumed.
	/// </summary>
	public class EditActionEventArgs : EventArgs {
		bool handled;
		public bool Handled { get { return handled; } set { handled = value; } }
		global::Android.Views.InputMethods.ImeAction actionId;
		public EditActionEventArgs (bool handled, global::Android.Views.InputMethods.ImeAction actionId) {
			this.handled = handled;
			this.actionId = actionId;
		}
	}
}
