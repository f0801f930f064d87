/*
 * A single mapping step, exposed through ApplyIfNeeded, which returns a bool.
 */
namespace DevExpress.XamarinForms.DataForm.Internal {
    interface IMapping {
        bool ApplyIfNeeded();
    }
}
