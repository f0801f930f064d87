/*
 * Supplies picker items as an IEnumerable, looked up by property name.
 */
namespace DevExpress.XamarinForms.DataForm {
    using System.Collections;

    public interface IPickerSourceProvider {
        IEnumerable GetSource(string propertyName);
    }
}
