using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum TimeFormatMode {
		/// <summary>
		/// H12 and H24 follow Auto implicitly as 1 and 2.
		/// </summary>
		Auto = 0,
		H12,
		H24
	}
}
