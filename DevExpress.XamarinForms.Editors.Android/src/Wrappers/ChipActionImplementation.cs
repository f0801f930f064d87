using DevExpress.Xamarin.Android.Editors;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    /// <summary>
    /// What the native chip's gestures do to the Forms chip: a confirmed single tap, a double tap
    /// and a long press raise the chip's events, a tap on the close icon its RemoveIconClicked
    /// (each reports the gesture handled); a size change makes the chip measure again.
    /// </summary>
    class ChipActionImplementation : Java.Lang.Object, IChipAction {
        readonly Chip chip;

        public ChipActionImplementation(Chip chip) {
            this.chip = chip;
        }

        public bool OnCloseIconTap() {
            chip.SendRemoveIconClicked();
            return true;
        }

        public bool OnSingleTapConfirmed() {
            chip.SendTap();
            return true;
        }

        public bool OnDoubleTap() {
            chip.SendDoubleTap();
            return true;
        }

        public bool OnLongPress() {
            chip.SendLongPress();
            return true;
        }

        /// <summary>The native chip's size changed: the Forms chip measures again.</summary>
        public void OnSizeChanged() {
            chip.NativeSizeChanged();
        }

        /// <summary>Left to the confirmed tap, which comes once no double tap follows.</summary>
        public bool OnSingleTapUp() {
            return false;
        }
    }
}
