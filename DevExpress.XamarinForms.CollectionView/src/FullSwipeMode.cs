/*
 * Flags choosing which swipe sides allow full swipe; Both sets both bits.
 */
using System;

namespace DevExpress.XamarinForms.CollectionView {
	[Flags]
	public enum FullSwipeMode {
		None = 0, Start = 1, End = 2, Both = Start | End
	}
}
