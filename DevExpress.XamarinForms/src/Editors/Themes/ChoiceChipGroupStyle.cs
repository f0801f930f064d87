/*
 * Chip group style for choice chip groups; it adds nothing beyond the selectable chip group style
 * it derives from.
 */
namespace DevExpress.XamarinForms.Editors.Themes {
    public class ChoiceChipGroupStyle : SelectableChipGroupStyle {
        public ChoiceChipGroupStyle(ChoiceChipGroup Owner) : base(Owner) {
        }
    }
}
