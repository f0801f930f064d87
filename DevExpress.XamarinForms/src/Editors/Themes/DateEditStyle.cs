/*
 * Gives the style a DateEdit-typed owner: the base owner is cast to DateEdit on first read and
 * then cached.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public class DateEditStyle : EditBaseStyle {
        public DateEditStyle(DateEdit ownerEdit) : base(ownerEdit) {
        }

        protected DateEdit OwnerEdit { get { return ownerEdit ?? (ownerEdit = (DateEdit)base.OwnerEdit); } }
        DateEdit ownerEdit;
    }
}
