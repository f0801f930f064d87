/*
 * Event data holding one chip index, fixed at construction and not range-checked here.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    internal class InternalChipChangedEventArgs : EventArgs {
        public int ChipIndex { get; }
        public InternalChipChangedEventArgs(int index) {
            ChipIndex = index;
        }
    }
}
