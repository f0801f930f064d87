/*
 * Adds a time icon click call and a flag that tells whether a handler for it exists.
 */
namespace DevExpress.XamarinForms.Editors {
    interface ITimeEditController : IEditController {
        bool SendTimeIconClicked();

        bool HasTimeIconClickedHandler { get; }
    }
}
