/*
 * Three causes of a text change, passed to IAutoCompleteEditController.SendTextChanged.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum AutoCompleteEditTextChangeReason {
        UserInput,
        ProgrammaticChange,
        SuggestionChosen
    }
}
