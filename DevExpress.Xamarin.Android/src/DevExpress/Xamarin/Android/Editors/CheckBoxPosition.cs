/*
 * Four check box placements, numbered 0 to 3 starting from Start.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum CheckBoxPosition {
		Start = 0,
		End = 1,
		Top = 2,
		Bottom = 3
	}
}
