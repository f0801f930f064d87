using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum NumericEditIconPositon {
		/// <summary>
		/// Values are explicit and include -1, so the numbers are not in declaration order.
		/// </summary>
		DownStartUpEnd = 0,
		DownEndUpEnd = 1,
		DownStartUpStart = -1,
	}
}
