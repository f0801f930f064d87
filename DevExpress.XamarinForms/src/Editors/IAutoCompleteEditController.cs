/*
 * Extends the items controller with calls that send a text change with its reason, a chosen
 * suggestion and a submitted query.
 */
namespace DevExpress.XamarinForms.Editors {
    interface IAutoCompleteEditController : IItemsController {
        void SendTextChanged(AutoCompleteEditTextChangeReason reason);
        void SendSuggestionChosen();
        void SendQuerySubmited();
    }
}
