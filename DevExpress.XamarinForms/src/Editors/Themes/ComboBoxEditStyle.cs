/*
 * Narrows the base style's owner to ComboBoxEdit, casting it on first access and caching the
 * result in the field below.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public class ComboBoxEditStyle : ItemsEditBaseStyle {
        public ComboBoxEditStyle(ComboBoxEdit ownerEdit) : base(ownerEdit) {
        }

        protected ComboBoxEdit OwnerEdit { get { return ownerEdit ?? (ownerEdit = (ComboBoxEdit)base.OwnerEdit); } }
        ComboBoxEdit ownerEdit;
    }
}
