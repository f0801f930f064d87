using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// Handled starts at whatever the listener passes in and has no setter, so a handler cannot
	/// change it through this class.
	/// </summary>
	public class EditActionEventArgs : EventArgs {
		bool handled;
		public bool Handled { get { return handled; } }
		global::Android.Views.InputMethods.ImeAction actionId;
		public EditActionEventArgs (bool handled, global::Android.Views.InputMethods.ImeAction actionId) {
			this.handled = handled;
			this.actionId = actionId;
		}
	}
}
