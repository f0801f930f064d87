/*
 * Releases the edit control's managed wrappers before the base cleanup. The four single references
 * are disposed and then nulled, LayoutParams and each StateList entry follow, the empty
 * DisposeImpl hook runs, and base.Dispose comes last.
 */
using Android.Runtime;

namespace Com.Devexpress.Editors {
	
	[global::Android.Runtime.Register ("com/devexpress/editors/DXEdit", DoNotGenerateAcw = true)]
	public partial class DXEdit {

		protected override void Dispose (bool disposing)
		{
			InternalEditListener?.Dispose ();
			InvalidError?.Dispose ();
			NotifyIfChanged?.Dispose ();
			PopupContentView?.Dispose ();

			InternalEditListener = null;
			InvalidError = null;
			NotifyIfChanged = null;
			PopupContentView = null;

			if (LayoutParams != null) {
				LayoutParams.Dispose ();
				LayoutParams = null;
			}

			if (StateList != null) {
				foreach (var arrayitem in StateList) {
					arrayitem?.Dispose ();
				}

				StateList = null;
			}

			DisposeImpl ();

			base.Dispose (disposing);
		}

		partial void DisposeImpl ();

	}

}
