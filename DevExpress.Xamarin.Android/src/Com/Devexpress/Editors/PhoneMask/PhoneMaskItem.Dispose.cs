/*
 * Disposes the Prefix, Country and CountryCode wrappers and nulls them in a second pass. It then
 * runs the empty DisposeImpl hook and finally the base cleanup.
 */
using Android.Runtime;

namespace Com.Devexpress.Editors.PhoneMask {

	[global::Android.Runtime.Register ("com/devexpress/editors/PhoneMask.PhoneMaskItem", DoNotGenerateAcw = true)]
	public partial class PhoneMaskItem {

		protected override void Dispose (bool disposing)
		{
			Prefix?.Dispose ();
			Country?.Dispose ();
			CountryCode?.Dispose ();

			Prefix = null;
			Country = null;
			CountryCode = null;

			DisposeImpl ();

			base.Dispose (disposing);
		}

		partial void DisposeImpl ();

	}

}
