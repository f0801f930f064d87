/*
 * Serves the form's visible items grouped, so the native form can ask for a group by index or name
 * and for an item by group and position. The grouping is built lazily from the form's
 * GetGroupedItems on first use and kept in one cache field. Every lookup reads the cache. Changes
 * to the form's item or group collections, or to its DataObject or PickerSourceProvider, clear the
 * cache so the next lookup rebuilds it. Dispose detaches these handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.XamarinForms.DataForm;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    /// <summary>
    /// The form's visible items by group, as the native form asks for them (group index, editor
    /// index). The grouping is kept until the form's items, groups or data object change.
    /// </summary>
    class DataFormDataSource : IDisposable {
        readonly DataFormView dataForm;
        /// <summary>
        /// Null means the grouping must be rebuilt on the next read of Groups.
        /// </summary>
        List<(DataFormGroup Group, List<DataFormItem> Items)> groups;

        public DataFormDataSource(DataFormView dataForm) {
            this.dataForm = dataForm;
            dataForm.Items.CollectionChanged += OnStructureChanged;
            dataForm.Groups.CollectionChanged += OnStructureChanged;
            dataForm.PropertyChanged += OnFormPropertyChanged;
        }

        List<(DataFormGroup Group, List<DataFormItem> Items)> Groups {
            // The first read after a reset calls GetGroupedItems once, and later reads reuse that
            // list.
            get { return groups ?? (groups = dataForm.GetGroupedItems()); }
        }

        public IList<DataFormGroup> GetGroups() {
            return Groups.Select(g => g.Group).ToList();
        }

        public DataFormGroup GetGroup(int groupIndex) {
            // An index out of range gives null instead of throwing; for example, with 3 groups,
            // index 3 or -1 gives null.
            return groupIndex >= 0 && groupIndex < Groups.Count ? Groups[groupIndex].Group : null;
        }

        public int GetGroupIndex(string groupName) {
            // Gives the first group whose name matches, or -1 when none does.
            return Groups.FindIndex(g => g.Group.GroupName == groupName);
        }

        public IList<DataFormItem> GetGroupItems(string groupName) {
            int index = GetGroupIndex(groupName);
            return index < 0 ? null : Groups[index].Items;
        }

        public DataFormItem GetGroupItem(string groupName, int itemIndex) {
            var items = GetGroupItems(groupName);
            return items != null && itemIndex >= 0 && itemIndex < items.Count ? items[itemIndex] : null;
        }

        public int GetGroupSize(string groupName) {
            return GetGroupItems(groupName)?.Count ?? 0;
        }

        public DataFormItem GetItem(int groupIndex, int itemIndex) {
            var group = GetGroup(groupIndex);
            // Goes from the index to the group's name and back, so if two groups share a name,
            // index 1 can resolve to the items of the first such group.
            return group == null ? null : GetGroupItem(group.GroupName, itemIndex);
        }

        /// <summary>True when no item of the group follows the item in its row.</summary>
        public bool IsLastItemInLine(DataFormItem item) {
            // An item with no group name is looked up in the group named by the empty string.
            var items = GetGroupItems(item.GroupName ?? string.Empty);
            if(items == null)
                return true;
            int index = items.IndexOf(item);
            // For items with RowOrder 0, 0, 1, the first is not last (the next is in row 0), the
            // second is last (the next is in row 1), and the third is last as the group's end; an
            // item not found counts as last.
            return index < 0 || index == items.Count - 1 || items[index + 1].RowOrder != item.RowOrder;
        }

        void OnStructureChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Any add, remove or move in either collection drops the cached grouping.
            groups = null;
        }

        void OnFormPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Only these two properties reset the grouping; other form property changes keep it.
            if(e.PropertyName == nameof(DataFormView.DataObject) || e.PropertyName == nameof(DataFormView.PickerSourceProvider))
                groups = null;
        }

        public void Dispose() {
            // Detaching all three handlers stops the form's events from reaching this source; the
            // cached grouping itself is left as it is.
            dataForm.Items.CollectionChanged -= OnStructureChanged;
            dataForm.Groups.CollectionChanged -= OnStructureChanged;
            dataForm.PropertyChanged -= OnFormPropertyChanged;
        }
    }
}
