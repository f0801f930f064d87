/*
 * Adds up and down icon click calls, each of which returns a bool.
 */
namespace DevExpress.XamarinForms.Editors {
    interface INumericEditController : IEditController {
        bool SendUpIconClicked();
        bool SendDownIconClicked();
    }
}
