/*
 * Releases the edit text's managed wrappers ahead of the base cleanup. Four references are
 * disposed and then nulled, LayoutParams and Transformation follow, and each element of Drawables
 * is disposed. The empty DisposeImpl hook runs next, and base.Dispose comes last.
 */
using Android.Runtime;

namespace Com.Devexpress.Editors.Core {

	[global::Android.Runtime.Register ("com/devexpress/editors/core/DXBaseEditText", DoNotGenerateAcw = true)]
	public partial class DXBaseEditText {

		protected override void Dispose (bool disposing)
		{
			InternalInputManager?.Dispose ();
			IsOpenKeyboardOnRequestFocus?.Dispose ();
			IsSelected?.Dispose ();
			LauncherHandler?.Dispose ();

			InternalInputManager = null;
			IsOpenKeyboardOnRequestFocus = null;
			IsSelected = null;
			LauncherHandler = null;

			if (LayoutParams != null) {
				LayoutParams.Dispose ();
				LayoutParams = null;
			}

			if (Transformation != null) {
				Transformation.Dispose ();
				Transformation = null;
			}

			if (Drawables != null) {
				foreach (var arrayitem in Drawables) {
					// Null slots in the array are skipped. An empty array simply ends up null.
					arrayitem?.Dispose ();
				}

				Drawables = null;
			}

			DisposeImpl ();

			base.Dispose (disposing);
		}

		partial void DisposeImpl ();

	}

}
