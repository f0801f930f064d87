using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum IconVisibility {
		/// <summary>
		/// Implicit numbering: Never 0, Always 1, Auto 2.
		/// </summary>
		Never,
		Always,
		Auto
	}
}
