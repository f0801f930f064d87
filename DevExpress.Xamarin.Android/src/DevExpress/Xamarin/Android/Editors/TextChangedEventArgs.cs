using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// Holds the editor and the new text of a text change; only the text is exposed through a
	/// property.
	/// </summary>
	public class TextChangedEventArgs : EventArgs {
		TextEditBase edit;
		Java.Lang.ICharSequence text;
		public TextChangedEventArgs (TextEditBase edit, Java.Lang.ICharSequence text) {
			this.edit = edit;
			this.text = text;
		}
		public Java.Lang.ICharSequence Text { get { return text; } }
	}
}
