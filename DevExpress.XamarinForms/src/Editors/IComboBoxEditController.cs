/*
 * Adds a per-item filter call that takes the item and a constraint string and returns a bool.
 */
namespace DevExpress.XamarinForms.Editors {
    interface IComboBoxEditController : IItemsController {
        bool SendFilterItemEvent(object item, string constraint);
    }
}
