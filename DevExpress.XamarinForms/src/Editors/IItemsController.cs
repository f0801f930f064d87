/*
 * Adds a check for whether drop-down item padding was set.
 */
namespace DevExpress.XamarinForms.Editors {
    interface IItemsController : IEditController {
        bool IsDropDownItemPaddingSet();
    }
}
