/*
 * Disposes and clears the IsDataFormPhoneMaskMode wrapper, then runs the DisposeImpl hook, whose
 * body is empty, before base.Dispose.
 */
using Android.Runtime;

namespace Com.Devexpress.Editors.Core {

	[global::Android.Runtime.Register ("com/devexpress/editors/core/DXEditMaskManager", DoNotGenerateAcw = true)]
	public partial class DXEditMaskManager {

		protected override void Dispose (bool disposing)
		{
			IsDataFormPhoneMaskMode?.Dispose ();

			IsDataFormPhoneMaskMode = null;

			DisposeImpl ();

			base.Dispose (disposing);
		}

		partial void DisposeImpl ();

	}

}
