/*
 * Two border styles, where Outlined is implicitly 0 and the default.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum BorderMode {
		Outlined,
		Filled
	}
}
