/*
 * Lists three causes of an autocomplete text change, numbered 0 to 2.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public enum AutoCompleteTextChangeReason {
		UserInput = 0,
		SuggestionChosen = 1,
		ProgrammaticChange = 2
	}
}
