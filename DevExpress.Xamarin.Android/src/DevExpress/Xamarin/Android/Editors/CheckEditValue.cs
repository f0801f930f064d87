/*
 * Three check states, where zero, and so the default, is Indeterminate.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum CheckEditValue {
		Checked = 1,
		Unchecked = -1,
		Indeterminate = 0
	}
}
