using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum SimpleButtonContentAlignment {
		/// <summary>
		/// Values start at 1 and are not in declaration order: Center 1, Start 2, End 3.
		/// </summary>
		Start = 2,
		Center = 1,
		End = 3,
	}
}
