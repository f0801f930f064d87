/*
 * Four check box positions: Start, Top, End and Bottom.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum CheckBoxPosition {
        Start,
        Top,
        End,
        Bottom
    }
}
