/*
 * Extends the editor theme style with a NumericEdit's affix values, read from the editor on each
 * access.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    /// <summary>Theme settings of a NumericEdit; its affix appearance is the editor's own.</summary>
    public class NumericEditStyle : EditBaseStyle {
        public NumericEditStyle(NumericEdit ownerEdit) : base(ownerEdit) {
            // Kept as NumericEdit so the affix getters need no cast of the base OwnerEdit.
            OwnerNumericEdit = ownerEdit;
        }
        NumericEdit OwnerNumericEdit { get; }

        public double ActualAffixFontSize { get { return OwnerNumericEdit.AffixFontSize; } }
        public double ActualAffixIndent { get { return OwnerNumericEdit.AffixIndent; } }
        public Color ActualAffixColor { get { return OwnerNumericEdit.AffixColor; } }
        public Color ActualDisabledAffixColor { get { return OwnerNumericEdit.DisabledAffixColor; } }
    }
}
