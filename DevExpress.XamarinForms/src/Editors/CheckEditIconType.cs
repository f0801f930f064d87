/*
 * Internal enum of three check box icon states, plus event args that carry one of them as a
 * read-only value.
 */
namespace DevExpress.XamarinForms.Editors {
    enum CheckEditIconType {
        Checked,
        Unchecked,
        Indeterminate
    }

    /// <summary>Tells which check box image changed.</summary>
    class CheckEditIconPropertyChangedEventArgs : System.EventArgs {
        /// <summary>
        /// IconType is set only here, because the property has no setter.
        /// </summary>
        public CheckEditIconPropertyChangedEventArgs(CheckEditIconType iconType) { IconType = iconType; }
        public CheckEditIconType IconType { get; }
    }
}
