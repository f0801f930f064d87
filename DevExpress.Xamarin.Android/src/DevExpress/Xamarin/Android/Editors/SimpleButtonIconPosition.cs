using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum SimpleButtonIconPosition {
		/// <summary>
		/// Explicit values run clockwise from Start: 0, 1, 2, 3.
		/// </summary>
		Start = 0,
		Top = 1,
		End = 2,
		Bottom = 3,
	}
}
