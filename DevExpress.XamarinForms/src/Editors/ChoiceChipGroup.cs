/*
 * Keeps single-choice selection in a chip group consistent across three bindable views of it: the
 * selected chip, the selected data item and the selected index. Changing any one runs a
 * Synchronize method under selectionChangedLocker that writes the other two through
 * SetValueFromRenderer, then raises the selection-changed event once. When IsPendingNeeded reports
 * that syncing must wait, or no chip yet matches the requested item or index, the request is
 * stored in a pending field and applied in OnChipAdded when a matching chip arrives. Chip taps and
 * IsSelected changes go through OnChipSelectionChanged, which deselects the previously selected
 * chip.
 */
namespace DevExpress.XamarinForms.Editors {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XamarinForms.Core.Internal;
    using DevExpress.XamarinForms.Editors.Themes;
    using Xamarin.Forms;
    public class ChoiceChipGroup : SelectableChipGroup {
        /// <summary>
        /// Pending requests wait here until a matching chip is added; each successful
        /// synchronization clears them.
        /// </summary>
        object pendingSelectedItem;
        Chip pendingSelectedChip;
        internal new ChoiceChipGroupStyle DefaultThemeStyle { get { return (ChoiceChipGroupStyle)base.DefaultThemeStyle; } }
        /// <summary>
        /// -1 means no index is pending.
        /// </summary>
        int pendingSelectedIndex = -1;
        public ChoiceChipGroup() {
            defaultThemeStyle = new ChoiceChipGroupStyle(this);
        }
        protected override ChipGroupStyle CreateDefaultThemeStyle() {
            return new ChoiceChipGroupStyle(this);
        }
        public bool AllowDeselect {
            get { return (bool)GetValue(AllowDeselectProperty); }
            set { SetValue(AllowDeselectProperty, value); }
        }
        public Chip SelectedChip {
            get { return (Chip)GetValue(SelectedChipProperty); }
            set { SetValue(SelectedChipProperty, value); }
        }
        public object SelectedItem {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        public int SelectedIndex {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }
        protected override void OnItemsSourceChanged(IEnumerable newSource) {
            base.OnItemsSourceChanged(newSource);
        }
        internal override void OnChipWillBeRemoved(object sender, InternalChipChangedEventArgs e) {
            // Runs before the base removal, while Chips[e.ChipIndex] is still the outgoing chip;
            // clearing SelectedChip resets SelectedItem to null and SelectedIndex to -1.
            if (SelectedChip == Chips[e.ChipIndex])
                SelectedChip = null;
            base.OnChipWillBeRemoved(sender, e);
        }
        protected override void OnChipsReset() {
            // Snapshot taken before the locked action clears SelectedChip.
            var selectedChips = Chips.Where(it => it.IsSelected).ToList();
            // Inside the lock, SelectedChip and IsSelected changes skip synchronization. With
            // chips A, B and C selected, A and B are deselected here and C is kept.
            selectionChangedLocker.DoLockedAction(() => {
                SelectedChip = null;
                if(selectedChips.Count > 1) {
                    for(int i = 0; i < selectedChips.Count - 1; i++) {
                        selectedChips[i].IsSelected = false;
                    }
                }
            });
            // Set outside the lock so item and index are synchronized and the event fires for the
            // surviving chip.
            if(selectedChips.Count > 0)
                SelectedChip = selectedChips.Last();
        }
        protected override void OnChipAdded(int newIndex) { 
            // A chip that matches a pending request, or that arrives already selected, becomes the
            // selected chip.
            if(IsChipPended(newIndex) || Chips[newIndex].IsSelected) {
                SelectedChip = Chips[newIndex];
                return;
            }
            // Otherwise an insertion at or before the selection shifts it: SelectedIndex 2 with an
            // insert at 1 becomes 3. This runs under the lock, so SelectedChip and SelectedItem
            // stay as they are. With no selection (-1), no index is shifted.
            if(SelectedIndex >= newIndex)
                selectionChangedLocker.DoLockedAction(() => SelectedIndex++);
        }
        protected override void OnChipRemoved(int removedIndex) {
            // Selected 3 with index 1 removed gives 2. If the selected chip itself is removed,
            // OnChipWillBeRemoved has already set the index to -1, so nothing shifts.
            selectionChangedLocker.DoLockedAction(() => {
                if(SelectedIndex == -1)
                    return;
                if(SelectedIndex >= removedIndex)
                    SelectedIndex--;
            });
        }
        protected virtual void OnSelectedChipChanged() {
            bool fireChangeEvent = false;
            // The lock blocks re-entry, because synchronization writes the other two properties,
            // whose change handlers would otherwise synchronize again. The event fires only after
            // the lock is released, and only when no outer locked action is running.
            selectionChangedLocker.DoLockedActionIfNotLocked(() => {
                fireChangeEvent = SynchronizeSelectionFromChip();
            });
            if(fireChangeEvent)
                selectionChangedLocker.DoIfNotLocked(RaiseSelectionChanged);
        }
        protected virtual void OnSelectedItemChanged() {
            bool fireChangeEvent = false;
            selectionChangedLocker.DoLockedActionIfNotLocked(() => {
                fireChangeEvent = SynchronizeSelectionFromItem();
            });
            if(fireChangeEvent)
                selectionChangedLocker.DoIfNotLocked(RaiseSelectionChanged);
        }
        protected virtual void OnSelectedIndexChanged() {
            bool fireChangeEvent = false;
            selectionChangedLocker.DoLockedActionIfNotLocked(() => {
                fireChangeEvent = SynchronizeSelectionFromIndex();
            });
            if(fireChangeEvent)
                selectionChangedLocker.DoIfNotLocked(RaiseSelectionChanged);
        }
        protected override void ChipTapHandler(object sender, EventArgs e) {
            Chip chip = sender as Chip;
            // Tapping the current chip does nothing unless AllowDeselect is set.
            if(SelectedChip == chip && !AllowDeselect)
                return;
            base.ChipTapHandler(sender, e);
        }
        protected override Chip GenerateChipFromData(object item) {
            Chip chip = base.GenerateChipFromData(item);
            chip.IsCheckIconVisible = false;
            return chip;
        }
        protected void InsertNewSelectedChip(Chip chip) {
            // Skipped entirely while a locked action runs, for example during
            // ReplaceSelectedChip's deselection or IsChipPended.
            selectionChangedLocker.DoIfNotLocked(() => {
                if(SelectedChip != null)
                    SelectedChip.IsSelected = false;
                SelectedChip = chip;
            });
        }
        protected override void OnChipSelectionChanged(object sender, EventArgs e) {
            Chip chip = sender as Chip;
            // The chip is already recorded as selected; any other chips that are also selected get
            // cleared.
            if(chip.IsSelected && SelectedChip == chip) {
                if(Chips.Count(it => it.IsSelected) > 1)
                    EnsureSingleChipIsSelected();
                return;
            }
            if(chip.IsSelected && SelectedChip == null)
                InsertNewSelectedChip(chip);
            else if(chip.IsSelected) {
                // Another chip became selected, so the old one is deselected and the new one takes
                // its place.
                ReplaceSelectedChip(SelectedChip, chip);
            }
            else if(SelectedChip == chip) {
                // The selected chip was deselected, so the selection becomes empty.
                InsertNewSelectedChip(null);
            }
            // Reached in every case except the early return above.
            base.OnChipSelectionChanged(sender, e);
        }
        void EnsureSingleChipIsSelected() {
            // Deselections happen under the lock, so OnChipSelectionChanged does not change
            // SelectedChip for them.
            selectionChangedLocker.DoLockedAction(() => {
                for(int i = 0; i < Chips.Count; i++) {
                    if(Chips[i].IsSelected && SelectedChip != Chips[i])
                        Chips[i].IsSelected = false;
                }
            });
        }
        bool IsChipPended(int index) {
            Chip chip = Chips[index];
            // Item matching uses reference equality, as does the lookup in
            // SynchronizeSelectionFromItem.
            if(chip == pendingSelectedChip || index == pendingSelectedIndex || pendingSelectedItem == GetSelectedItem(chip)) {
                selectionChangedLocker.DoLockedAction(() => {
                    chip.IsSelected = true;
                    // Index and item are written directly under the lock; OnChipAdded then assigns
                    // SelectedChip outside it, which synchronizes and raises the event.
                    SelectedIndex = index;
                    SelectedItem = GetSelectedItem(chip);
                });
                return true;
            }
            return false;
        }
        bool SynchronizeSelectionFromItem() {
            if(SelectedItem == null) {
                ((Element)SelectedChip)?.SetValueFromRenderer(Chip.IsSelectedProperty, false);
                SetValueFromRenderer(SelectedChipProperty, null);
                SetValueFromRenderer(SelectedIndexProperty, -1);
                pendingSelectedChip = null;
                pendingSelectedIndex = -1;
                return true;
            }
            Chip selectedChip = Chips.FirstOrDefault(it => GetSelectedItem(it) == SelectedItem);
            // Returning false stores the request and suppresses the selection-changed event.
            if(IsPendingNeeded() || selectedChip == null) {
                pendingSelectedItem = SelectedItem;
                return false;
            }
            selectedChip.IsSelected = true;
            SetValueFromRenderer(SelectedChipProperty, selectedChip);
            SetValueFromRenderer(SelectedIndexProperty, Chips.IndexOf(selectedChip));
            pendingSelectedChip = null;
            pendingSelectedItem = null;
            pendingSelectedIndex = -1;
            return true;
        }
        bool SynchronizeSelectionFromChip() {
            if(SelectedChip == null) {
                SetValueFromRenderer(SelectedItemProperty, null);
                SetValueFromRenderer(SelectedIndexProperty, -1);
                pendingSelectedItem = null;
                pendingSelectedIndex = -1;
                return true;
            }
            // The chip is remembered until synchronization is possible; SelectedItem and
            // SelectedIndex stay as they were.
            if(IsPendingNeeded()) {
                pendingSelectedChip = SelectedChip;
                return false;
            }
            SelectedChip.IsSelected = true;
            SetValueFromRenderer(SelectedItemProperty, GetSelectedItem(SelectedChip));
            SetValueFromRenderer(SelectedIndexProperty, Chips.IndexOf(SelectedChip));
            pendingSelectedChip = null;
            pendingSelectedItem = null;
            pendingSelectedIndex = -1;
            return true;
        }
        bool SynchronizeSelectionFromIndex() {
            if(SelectedIndex == -1) {
                ((Element)SelectedChip)?.SetValueFromRenderer(Chip.IsSelectedProperty, false);
                SetValueFromRenderer(SelectedChipProperty, null);
                SetValueFromRenderer(SelectedItemProperty, null);
                pendingSelectedChip = null;
                pendingSelectedItem = null;
                return true;
            }
            // An index outside the chip range is kept pending: SelectedIndex 5 with three chips
            // waits until a chip is added at index 5.
            if(IsPendingNeeded() || SelectedIndex < 0 || SelectedIndex >= Chips.Count) {
                pendingSelectedIndex = SelectedIndex;
                return false;
            }
            Chips[SelectedIndex].IsSelected = true;
            SetValueFromRenderer(SelectedChipProperty, Chips[SelectedIndex]);
            // Reads SelectedChip, which the line above has just set.
            SetValueFromRenderer(SelectedItemProperty, GetSelectedItem(SelectedChip));
            pendingSelectedChip = null;
            pendingSelectedItem = null;
            pendingSelectedIndex = -1;
            return true;
        }
        void ReplaceSelectedChip(Chip oldChip, Chip newChip) {
            selectionChangedLocker.DoLockedAction(() => {
                // Deselecting under the lock stops OnChipSelectionChanged for the old chip from
                // calling InsertNewSelectedChip(null) and clearing the selection.
                oldChip.IsSelected = false;
            });
            InsertNewSelectedChip(newChip);
        }
        static readonly BindableRegistrar<ChoiceChipGroup> builder = BindableRegistrar.New<ChoiceChipGroup>();
        public static readonly BindableProperty AllowDeselectProperty = builder.Create(it => it.AllowDeselect).AsProperty();
        /// <summary>
        /// The three selection properties bind TwoWay by default. Each change handler routes into
        /// the matching Synchronize method.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = builder.Create(it => it.SelectedItem)
            .WithDefaultBinding(BindingMode.TwoWay)
            .WithDefaultValue(null)
            .WhenChanged(e => e.OnSelectedItemChanged())
            .AsProperty();
        public static readonly BindableProperty SelectedChipProperty = builder.Create(it => it.SelectedChip)
            .WithDefaultBinding(BindingMode.TwoWay)
            .WithDefaultValue(null)
            .WhenChanged(e => e.OnSelectedChipChanged())
            .AsProperty();
        /// <summary>
        /// The default of -1 means no chip is selected.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = builder.Create(it => it.SelectedIndex)
            .WithDefaultBinding(BindingMode.TwoWay)
            .WithDefaultValue(-1)
            .WhenChanged(e => e.OnSelectedIndexChanged())
            .AsProperty();
    }
}
