/*
 * Implements a multi-select chip group that keeps several views of the selection in step: each
 * chip's IsSelected flag, the bindable SelectedItems and SelectedIndexes lists, and the read-only
 * SelectedChips list. A private list of SelectionRecords (index, chip, item) is the working state.
 * Chip toggles, chip inserts, removals and resets, a new ItemsSource, and edits to either bound
 * list all go through MakeSelectionChanges. That method edits the records under
 * selectionChangedLocker, then rebuilds chip flags and both lists from them and raises
 * SelectionChanged. Selections naming chips that do not exist yet are parked in pending lists
 * until OnChipAdded creates matching chips.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Utils;
using DevExpress.XamarinForms.Core.Utils.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
	public class FilterChipGroup : SelectableChipGroup {
		#region Fields and Properties
		static readonly BindableRegistrar<FilterChipGroup> builder = BindableRegistrar.New<FilterChipGroup>();

		/// <summary>
		/// Two-way by default, so a bound view-model list receives the control's selection; a new
		/// list is handed to selectedItemsCollectionWrapper so its edits are observed.
		/// </summary>
		public static BindableProperty SelectedItemsProperty = builder.Create<IList<object>>(it => it.SelectedItems)
			.WithDefaultValue(null)
			.WithDefaultBinding(BindingMode.TwoWay)
			.WhenChanged((FilterChipGroup e) => e.OnSelectedItemsChanged())
			.AsProperty();

		/// <summary>
		/// Same as SelectedItemsProperty, but for chip positions; the constructor replaces the null
		/// default with an empty BindingList.
		/// </summary>
		public static BindableProperty SelectedIndexesProperty = builder.Create<IList<int>>(it => it.SelectedIndexes)
			.WithDefaultValue(null)
			.WithDefaultBinding(BindingMode.TwoWay)
			.WhenChanged((FilterChipGroup e) => e.OnSelectedIndexesChanged())
			.AsProperty();

		public IList<object> SelectedItems {
			get { return (IList<object>)GetValue(SelectedItemsProperty); }
			set { SetValue(SelectedItemsProperty, value); }
		}

		public IList<int> SelectedIndexes {
			get { return (IList<int>)GetValue(SelectedIndexesProperty); }
			set { SetValue(SelectedIndexesProperty, value); }
		}

		/// <summary>
		/// Backed by selectedChips, which ApplyChangesFromSelectionRecords clears and refills in
		/// chip order on each selection pass.
		/// </summary>
		public IReadOnlyList<Chip> SelectedChips {
			get { return selectedChips; }
		}

		/// <summary>
		/// One selected chip, its current position in Chips and its data item; Index is shifted as
		/// chips are inserted or removed before it.
		/// </summary>
		class SelectionRecord {
			public Chip Chip { get; set; }
			public int Index { get; set; }
			public object Item { get; set; }

			public SelectionRecord(int index, Chip chip, object item) {
				Index = index;
				Chip = chip;
				Item = item;
			}
		}

		/// <summary>
		/// Ordered by insertion, not by Index; lookups scan linearly and removals take only the
		/// first match.
		/// </summary>
		class SelectionRecords : IEnumerable<SelectionRecord>, IEnumerable {
			readonly List<SelectionRecord> records = new List<SelectionRecord>();

			public void AddWithoutUpdatingIndexes(SelectionRecord item) {
				records.Add(item);
			}
			/// <summary>
			/// Shifts existing records first, so the new record is not bumped. Inserting at 2 with
			/// records at 1 and 3 leaves 1, turns 3 into 4, then adds 2.
			/// </summary>
			public void AddAndUpdateIndexes(SelectionRecord item) {
				IncreaseIndexesInRange(new RangeI(item.Index, int.MaxValue));
				AddWithoutUpdatingIndexes(item);
			}
			public void Clear() {
				records.Clear();
			}
			public bool Contains(Predicate<SelectionRecord> predicate) {
				foreach(SelectionRecord it in records)
					if(predicate(it))
						return true;
				return false;
			}
			/// <summary>
			/// Moving a chip from 1 to 4 pulls records in that range down by one; moving from 4 to
			/// 1 pushes them up.
			/// </summary>
			public void MoveSelectedItem(int oldIndex, int newIndex) {
				if(oldIndex < newIndex)
					DecreaseIndexesInRange(new RangeI(oldIndex, newIndex));
				else
					IncreaseIndexesInRange(new RangeI(newIndex, oldIndex));
			}
			public IEnumerator<SelectionRecord> GetEnumerator() {
				return records.GetEnumerator();
			}
			IEnumerator IEnumerable.GetEnumerator() {
				return records.GetEnumerator();
			}
			/// <summary>
			/// Expects a match: records after the removed position are pulled down one; records at
			/// 1 and 4, removing 2, gives 1 and 3.
			/// </summary>
			public void RemoveAndUpdateIndexes(Predicate<SelectionRecord> predicate) {
				SelectionRecord removed = RemoveWithoutUpdatingIndexes(predicate);
				DecreaseIndexesInRange(new RangeI(removed.Index + 1, int.MaxValue));
			}
			/// <summary>
			/// Returns the removed record, or null when no record matches, which callers check with
			/// ?. before touching Chip.
			/// </summary>
			public SelectionRecord RemoveWithoutUpdatingIndexes(Predicate<SelectionRecord> predicate) {
				for(int i = 0; i < records.Count; i++) {
					if(predicate(records[i])) {
						SelectionRecord removed = records[i];
						records.RemoveAt(i);
						return removed;
					}
				}
				return null;
			}
			public void IncreaseIndexesInRange(RangeI range) {
				UpdateIndexes(range, i => i + 1);
			}
			public void DecreaseIndexesInRange(RangeI range) {
				UpdateIndexes(range, i => i - 1);
			}
			/// <summary>
			/// Only records whose Index lies in range change; the others keep their positions.
			/// </summary>
			public void UpdateIndexes(RangeI range, Func<int, int> changeIndex) {
				foreach(SelectionRecord it in records) {
					if(range.IsWithin(it.Index))
						it.Index = changeIndex(it.Index);
				}
			}
		}

		/// <summary>
		/// These wrappers receive whatever list the two bindable properties hold, and their
		/// CollectionChanged events feed the handlers below.
		/// </summary>
		readonly CollectionWrapper selectedItemsCollectionWrapper;
		readonly CollectionWrapper selectedIndexesCollectionWrapper;
		readonly SelectionRecords selectionRecords;

		/// <summary>
		/// Exposed read-only through SelectedChips; contents are rewritten only in
		/// ApplyChangesFromSelectionRecords.
		/// </summary>
		protected List<Chip> selectedChips;

		/// <summary>
		/// Copies of the requested selection held while the chips they refer to do not exist; null
		/// means nothing is pending.
		/// </summary>
		IList<object> pendingSelectedItems;
		IList<int> pendingSelectedIndexes;
		#endregion

		/// <summary>
		/// The wrappers must exist before the two properties are assigned, because the change
		/// callbacks hand the new lists to them.
		/// </summary>
		public FilterChipGroup() : base() {
			selectedChips = new List<Chip>();
			selectionRecords = new SelectionRecords();

			selectedItemsCollectionWrapper = new CollectionWrapper();
			selectedIndexesCollectionWrapper = new CollectionWrapper();

			SelectedIndexes = new BindingList<int>();
			SelectedItems = new BindingList<object>();

			// Subscribed after the initial lists are set, so the empty BindingLists are observed
			// from the start.
			selectedItemsCollectionWrapper.CollectionChanged += OnSelectedItemsCollectionChanged;
			selectedIndexesCollectionWrapper.CollectionChanged += OnSelectedIndexesCollectionChanged;
		}

		#region PublicOverriden
		protected override ChipGroupStyle CreateDefaultThemeStyle() {
			return new SelectableChipGroupStyle(this);
		}

		#endregion

		#region ChipsWorkers Overriden
		/// <summary>
		/// Filter chips show a check icon so the selected state is visible.
		/// </summary>
		protected override Chip GenerateChipFromData(object item) {
			Chip chip = base.GenerateChipFromData(item);
			chip.IsCheckIconVisible = true;
			return chip;
		}

		/// <summary>
		/// A newly inserted chip is first matched against pending indexes and items, and selected
		/// if it was requested earlier; a pending list that empties goes back to null.
		/// </summary>
		protected override void OnChipAdded(int newIndex) {
			MakeSelectionChanges(() => {
				if(pendingSelectedIndexes != null && pendingSelectedIndexes.Remove(newIndex)) {
					Chips[newIndex].IsSelected = true;
					if(pendingSelectedIndexes.Count == 0) {
						pendingSelectedIndexes = null;
					}
				}
				if(pendingSelectedItems != null && pendingSelectedItems.Remove(GetSelectedItem(Chips[newIndex]))) {
					Chips[newIndex].IsSelected = true;
					if(pendingSelectedItems.Count == 0) {
						pendingSelectedItems = null;
					}
				}
				// Keeps record indexes aligned with Chips after the insert whether or not the new
				// chip is selected.
				if(Chips[newIndex].IsSelected)
					selectionRecords.AddAndUpdateIndexes(GetSelectionRecord(Chips[newIndex]));
				else
					selectionRecords.IncreaseIndexesInRange(new RangeI(newIndex, int.MaxValue));
			});
		}

		/// <summary>
		/// A record sitting at the removed position is dropped and later ones shift down; otherwise
		/// only records from removedIndex on shift down.
		/// </summary>
		protected override void OnChipRemoved(int removedIndex) {
			MakeSelectionChanges(() => {
				if(selectionRecords.Contains(it => it.Index == removedIndex))
					selectionRecords.RemoveAndUpdateIndexes(it => it.Index == removedIndex);
				else
					selectionRecords.DecreaseIndexesInRange(new RangeI(removedIndex, int.MaxValue));
			});
		}

		/// <summary>
		/// After a reset, positions are unknown, so records are rebuilt from the chips' own
		/// IsSelected flags.
		/// </summary>
		protected override void OnChipsReset() {
			MakeSelectionChanges(() => {
				selectionRecords.Clear();
				foreach(Chip chip in Chips) {
					if(chip.IsSelected)
						selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
				}
			});
		}

		/// <summary>
		/// Handles a chip toggled directly; only its record is added or removed, then
		/// MakeSelectionChanges rebuilds both bound lists.
		/// </summary>
		protected override void OnChipSelectionChanged(object sender, EventArgs e) {
			Chip chip = sender as Chip;
			MakeSelectionChanges(() => {
				if(chip.IsSelected)
					selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
				else
					selectionRecords.RemoveWithoutUpdatingIndexes(it => it.Chip == chip);
				CleanUpSelectedItems();
			});
		}
		#endregion

		#region Helpers
		/// <summary>
		/// When a selection exists and the group changes between having chips and having none, the
		/// base rebuild runs under the locker. The selection is then restored from SelectedItems,
		/// or from SelectedIndexes if no items are set. The snapshot checks Chips.Count before the
		/// base call runs.
		/// </summary>
		protected override void OnItemsSourceChanged(IEnumerable newSource) {
			bool hasSelectedItems = SelectedItems != null && SelectedItems.Count != 0;
			bool hasSelection = (SelectedIndexes != null && SelectedIndexes.Count != 0) || hasSelectedItems;
			bool isEmpty = Chips.Count == 0;
			bool isNull = newSource == null;
			if(hasSelection && isNull != isEmpty) {
				selectionChangedLocker.DoLockedAction(() => base.OnItemsSourceChanged(newSource));
				if(hasSelectedItems) {
					MakeSelectionChanges(() => SynchronizeSelectionFromSelectedItems());
				}
				else {
					MakeSelectionChanges(() => SynchronizeSelectionFromSelectedIndexes());
				}
			}
			else
				base.OnItemsSourceChanged(newSource);
		}
		/// <summary>
		/// Recomputes every chip's IsSelected from the records and fills temporary lists in chip
		/// order, so duplicates collapse. SelectedIndexes [2,0,2] over three chips becomes [0,2].
		/// </summary>
		void ApplyChangesFromSelectionRecords() {
			selectionChangedLocker.DoLockedActionIfNotLocked(() => {
				// This return only leaves the locked block; RaiseSelectionChanged below still
				// runs.
				if(Chips.Count == 0) return;
				// A bound list that is null stays null; only non-null lists are rebuilt.
				IList<int> selectedIndexes = (SelectedIndexes != null) ? new List<int>() : null;
				IList<object> selectedItems = (SelectedItems != null) ? new List<object>() : null;
				selectedChips.Clear();
				for(int i = 0; i < Chips.Count; i++) {
					Chip chip = Chips[i];
					chip.IsSelected = selectionRecords.Contains(it => it.Chip == chip);
					if(chip.IsSelected) {
						if(selectedIndexes != null)
							selectedIndexes.Add(i);
						if(selectedItems != null)
							selectedItems.Add(GetSelectedItem(chip));
						selectedChips.Add(chip);
					}
					// Writes the selection back to the data item's IsSelectedMember property so
					// the source objects mirror the chips.
					if(chip.BindingContext != null && IsSelectedMember != null) {
						ReflectionUtils.TrySetPropertyValue(chip.BindingContext, IsSelectedMember, chip.IsSelected);
					}
				}
				// Copied into the existing lists in place, so bindings and external references
				// keep seeing the same instances.
				if(selectedIndexes != null)
					UpdateWithValues(SelectedIndexes, selectedIndexes);
				if(selectedItems != null) {
					UpdateWithValues(SelectedItems, selectedItems);
				}
			});
			RaiseSelectionChanged();
		}

		/// <summary>
		/// Runs only when SelectedItems holds more entries than there are selected chips; the
		/// leading entries are overwritten with the current chips' items.
		/// </summary>
		void CleanUpSelectedItems() {
			if(SelectedItems == null) return;
			if(SelectedItems.Count > selectedChips.Count) {
				selectionChangedLocker.DoLockedActionIfNotLocked(() => {
					for(int i = 0; i < selectedChips.Count; i++) {
						SelectedItems[i] = GetSelectedItem(selectedChips[i]);
					}
					for(int i = selectedChips.Count - 1; i >= selectedChips.Count; i--) {
						SelectedItems.RemoveAt(i);
					}
				});
			}
		}

		/// <summary>
		/// The index comes from Chips.IndexOf, so the chip must already be in Chips.
		/// </summary>
		SelectionRecord GetSelectionRecord(Chip chip) {
			return new SelectionRecord(Chips.IndexOf(chip), chip, GetSelectedItem(chip));
		}

		/// <summary>
		/// Skips all work while ItemsSource has been explicitly set to null; otherwise runs the
		/// record edit under the locker, then rebuilds the visible selection.
		/// </summary>
		void MakeSelectionChanges(Action action) {
			if(IsSet(ItemsSourceProperty) && ItemsSource == null) return;
			selectionChangedLocker.DoLockedActionIfNotLocked(() => action());
			ApplyChangesFromSelectionRecords();
		}

		void OnSelectedItemsChanged() {
			selectedItemsCollectionWrapper.Collection = SelectedItems;
		}

		void OnSelectedIndexesChanged() {
			selectedIndexesCollectionWrapper.Collection = SelectedIndexes;
		}

		/// <summary>
		/// Edits made by the control itself run while the locker is held, so DoIfNotLocked keeps
		/// those edits from being handled again as outside changes.
		/// </summary>
		void OnSelectedIndexesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			selectionChangedLocker.DoIfNotLocked(() => {
				switch(e.Action) {
					case NotifyCollectionChangedAction.Add: OnSelectedIndexAdd(e.NewStartingIndex); break;
					case NotifyCollectionChangedAction.Remove: OnSelectedIndexRemove(); break;
					case NotifyCollectionChangedAction.Replace: OnSelectedIndexReplace(e.NewStartingIndex); break;
					case NotifyCollectionChangedAction.Reset: OnSelectedIndexesReset(); break;
				}
			});
		}
		void OnSelectedItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			selectionChangedLocker.DoIfNotLocked(() => {
				switch(e.Action) {
					case NotifyCollectionChangedAction.Add: OnSelectedItemAdd(e.NewStartingIndex); break;
					case NotifyCollectionChangedAction.Remove: OnSelectedItemRemove(); break;
					case NotifyCollectionChangedAction.Replace: OnSelectedItemReplace(e.NewStartingIndex); break;
					case NotifyCollectionChangedAction.Reset: OnSelectedItemsReset(); break;
				}
			});
		}

		/// <summary>
		/// An index beyond the current chips parks a copy of all SelectedIndexes as pending instead
		/// of selecting anything.
		/// </summary>
		void OnSelectedIndexAdd(int newStartingIndex) {
			MakeSelectionChanges(() => {
				int index = SelectedIndexes[newStartingIndex];
				if(index >= Chips.Count) {
					UpdatePendingsWithValues(ref pendingSelectedIndexes, SelectedIndexes);
				}
				else {
					selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(Chips[index]));
					Chips[index].IsSelected = true;
				}
			});
		}

		/// <summary>
		/// The notification's old items are not read; the record whose index no longer appears in
		/// SelectedIndexes is the one dropped.
		/// </summary>
		void OnSelectedIndexRemove() {
			MakeSelectionChanges(() => {
				Chip chip = selectionRecords.RemoveWithoutUpdatingIndexes(it => !SelectedIndexes.Contains(it.Index))?.Chip;
				if(chip != null)
					chip.IsSelected = false;
			});
		}

		/// <summary>
		/// Drops the record no longer listed, then selects the chip at the new index.
		/// </summary>
		void OnSelectedIndexReplace(int newStartingIndex) {
			MakeSelectionChanges(() => {
				Chip chip = selectionRecords.RemoveWithoutUpdatingIndexes(it => !SelectedIndexes.Contains(it.Index))?.Chip;
				if(chip != null)
					chip.IsSelected = false;
				int index = SelectedIndexes[newStartingIndex];
				selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(Chips[index] as Chip));
				selectionChangedLocker.DoLockedActionIfNotLocked(() => (Chips[index] as Chip).IsSelected = true);
			});
		}

		void OnSelectedIndexesReset() {
			MakeSelectionChanges(() => {
				SynchronizeSelectionFromSelectedIndexes();
			});
		}

		/// <summary>
		/// With no chips yet, a copy of the whole SelectedItems list becomes pending. An item that
		/// matches no chip is ignored and removed from SelectedItems on the next rebuild.
		/// </summary>
		void OnSelectedItemAdd(int newStartingIndex) {
			if(Chips.Count == 0) {
				UpdatePendingsWithValues(ref pendingSelectedItems, SelectedItems);
				return;
			}
			object item = SelectedItems[newStartingIndex];
			Chip chip = GetChipByItem(item);
			if(chip == null) return;
			MakeSelectionChanges(() => {
				selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
			});
		}

		void OnSelectedItemRemove() {
			MakeSelectionChanges(() => {
				Chip chip = selectionRecords.RemoveWithoutUpdatingIndexes(it => !SelectedItems.Contains(it.Item))?.Chip;
				if(chip != null)
					chip.IsSelected = false;
			});
		}

		/// <summary>
		/// The early return below leaves only the lambda, so the rebuild still runs and drops the
		/// unmatched item.
		/// </summary>
		void OnSelectedItemReplace(int newStartingIndex) {
			MakeSelectionChanges(() => {
				SelectionRecord removed = selectionRecords.RemoveWithoutUpdatingIndexes(it => !SelectedItems.Contains(it.Item));
				if(removed != null)
					selectionChangedLocker.DoLockedActionIfNotLocked(() => removed.Chip.IsSelected = false);

				object item = SelectedItems[newStartingIndex];
				Chip chip = GetChipByItem(item);
				if(chip == null) return;
				selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
				chip.IsSelected = true;
			});
		}

		void OnSelectedItemsReset() {
			MakeSelectionChanges(() => {
				SynchronizeSelectionFromSelectedItems();
			});
		}

		/// <summary>
		/// Returns false and changes nothing but the pending list if any index is past the last
		/// chip; otherwise rebuilds records from the indexes and writes the matching items.
		/// </summary>
		bool SynchronizeSelectionFromSelectedIndexes() {
			if(SelectedIndexes == null) {
				SelectedItems?.Clear();
				pendingSelectedIndexes = null;
				pendingSelectedItems = null;
				return true;
			}
			if(SelectedIndexes.Any(it => it >= Chips.Count)) {
				UpdatePendingsWithValues(ref pendingSelectedIndexes, SelectedIndexes);
				return false;
			}
			List<object> selectedItems = new List<object>();
			selectionRecords.Clear();
			for(int i = 0; i < Chips.Count; i++) {
				Chip chip = Chips[i];
				if(SelectedIndexes.Contains(i)) {
					selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
					chip.IsSelected = true;
					selectedItems.Add(GetSelectedItem(chip));
				}
				else chip.IsSelected = false;
			}
			pendingSelectedIndexes = null;
			pendingSelectedItems = null;
			// Held under the locker so writing SelectedItems does not trigger
			// OnSelectedItemsCollectionChanged again.
			selectionChangedLocker.DoLockedAction(() => {
				UpdateWithValues(SelectedItems, selectedItems);
			});
			return true;
		}

		/// <summary>
		/// Counterpart of SynchronizeSelectionFromSelectedIndexes. Items are matched to chips with
		/// the list's Contains, so equality decides which chips are selected.
		/// </summary>
		bool SynchronizeSelectionFromSelectedItems() {
			if(SelectedItems == null) {
				SelectedIndexes?.Clear();
				pendingSelectedIndexes = null;
				pendingSelectedItems = null;
				return true;
			}
			if(Chips.Count == 0) {
				UpdatePendingsWithValues(ref pendingSelectedItems, SelectedItems);
				return false;
			}
			List<int> selectedIndexes = new List<int>();
			selectionRecords.Clear();
			for(int i = 0; i < Chips.Count; i++) {
				Chip chip = Chips[i];
				if(SelectedItems.Contains(GetSelectedItem(chip))) {
					chip.IsSelected = true;
					selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
					selectedIndexes.Add(i);
				}
				else chip.IsSelected = false;
			}
			pendingSelectedItems = null;
			pendingSelectedIndexes = null;
			selectionChangedLocker.DoLockedAction(() => {
				UpdateWithValues(SelectedIndexes, selectedIndexes);
			});
			return true;
		}

		/// <summary>
		/// Creates the pending list on first use and fills it with a snapshot, so later Remove
		/// calls in OnChipAdded leave the bound list untouched.
		/// </summary>
		void UpdatePendingsWithValues<T>(ref IList<T> oldSelected, IList<T> newSelected) {
			if(oldSelected == null)
				oldSelected = new List<T>();
			UpdateWithValues(oldSelected, newSelected);
		}

		/// <summary>
		/// Trims the target from the end to the new length, then overwrites and appends. Old
		/// [a,b,c,d] with new [x,y] removes positions 3 and 2, then writes [x,y].
		/// </summary>
		void UpdateWithValues<T>(IList<T> oldSelected, IList<T> newSelected) {
			if(oldSelected == null) return;
			if(oldSelected.Count > newSelected.Count) {
				for(int i = oldSelected.Count - newSelected.Count - 1; i >= 0; i--) {
					oldSelected.RemoveAt(i + newSelected.Count);
				}
			}
			for(int i = 0; i < newSelected.Count; i++) {
				if(i >= oldSelected.Count) {
					oldSelected.Add(newSelected[i]);
				}
				else oldSelected[i] = newSelected[i];
			}
		}
		#endregion

	}
}
