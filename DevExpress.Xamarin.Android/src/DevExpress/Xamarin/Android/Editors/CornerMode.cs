/*
 * Two corner styles, where Round is implicitly 0 and the default.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum CornerMode {
		Round,
		Cut
	}
}
