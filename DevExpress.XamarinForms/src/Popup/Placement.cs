/*
 * Three popup positioning enums: a side Placement, and horizontal and vertical alignments that
 * each start with Default.
 */
namespace DevExpress.XamarinForms.Popup {
    public enum Placement {
        Left,
        Top,
        Right,
        Bottom
    }

    public enum PopupHorizontalAlignment {
        Default,
        Left,
        Center,
        Right,
        Stretch
    }

    public enum PopupVerticalAlignment {
        Default,
        Top,
        Center,
        Bottom
    }
}
