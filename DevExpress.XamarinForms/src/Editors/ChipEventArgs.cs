/*
 * Event data for chip events: ChipEventArgs pairs a data item with its Chip, both read-only after
 * construction; ChipGenerationEventArgs passes the same pair unchanged, and CompletedEventArgs
 * carries one flag.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public class ChipEventArgs : EventArgs {

        public object Item { get; }

        public Chip Chip { get; }

        public ChipEventArgs(object item, Chip chip) {
            Item = item;
            Chip = chip;
        }
    }

    public class ChipGenerationEventArgs : ChipEventArgs {
        public ChipGenerationEventArgs(object item, Chip chip) : base(item, chip) { }
    }

    public class CompletedEventArgs : EventArgs {
        /// <summary>
        /// Has a public setter, so a handler can change the value the constructor set.
        /// </summary>
        public bool ClearEditorText { get; set; }
        public CompletedEventArgs(bool clearText) {
            ClearEditorText = clearText;
        }
    }
}
