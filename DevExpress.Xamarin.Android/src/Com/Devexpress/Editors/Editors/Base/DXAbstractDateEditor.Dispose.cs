/*
 * Disposes the date editor's ten wrapper references in one pass and sets them all to null in a
 * second. It then runs the DisposeImpl hook, whose body is empty, before the base cleanup.
 */
using Android.Runtime;

namespace Com.Devexpress.Editors.Editors.Base {

	[global::Android.Runtime.Register ("com/devexpress/editors/editors/base/DXAbstractDateEditor", DoNotGenerateAcw = true)]
	public partial class DXAbstractDateEditor {

		protected override void Dispose (bool disposing)
		{
			FocusByDefault?.Dispose ();
			HasTodayButton?.Dispose ();
			HighlightFriday?.Dispose ();
			HighlightMonday?.Dispose ();
			HighlightSaturday?.Dispose ();
			HighlightSunday?.Dispose ();
			HighlightThursday?.Dispose ();
			HighlightTuesday?.Dispose ();
			HighlightWednesday?.Dispose ();
			IsCancellable?.Dispose ();

			FocusByDefault = null;
			HasTodayButton = null;
			HighlightFriday = null;
			HighlightMonday = null;
			HighlightSaturday = null;
			HighlightSunday = null;
			HighlightThursday = null;
			HighlightTuesday = null;
			HighlightWednesday = null;
			IsCancellable = null;

			DisposeImpl ();

			// base.Dispose releases this object's own Java reference, so it runs after all the
			// property accesses above.
			base.Dispose (disposing);
		}

		partial void DisposeImpl ();

	}

}
