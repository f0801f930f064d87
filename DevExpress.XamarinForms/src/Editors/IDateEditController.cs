/*
 * Adds a date icon click call and a flag that tells whether a handler for it exists.
 */
namespace DevExpress.XamarinForms.Editors {
    interface IDateEditController : IEditController {
        bool SendDateIconClicked();

        bool HasDateIconClickedHandler { get; }
    }
}
