/*
 * Style for a time editor with no properties of its own; it only exposes its owner as a TimeEdit,
 * cast on first access and cached.
 */
using DevExpress.XamarinForms.Core;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public class TimeEditStyle : EditBaseStyle {
        TimeEdit ownerEdit;
        public TimeEditStyle(TimeEdit ownerEdit) : base(ownerEdit) {
        }
        protected TimeEdit OwnerEdit { get { return ownerEdit ?? (ownerEdit = (TimeEdit)base.OwnerEdit); } }
    }
}
