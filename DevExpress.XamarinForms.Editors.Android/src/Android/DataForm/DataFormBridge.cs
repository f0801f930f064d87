/*
 * Keeps a native Android data form in step with its Forms DataFormView by listening to events. The
 * constructor attaches handlers to the form, to its Items and Groups collections, and to every
 * item and group in them. A collection change reattaches the per-item handlers before rebuilding.
 * Dispose detaches all of these handlers and must be called so the form's events stop holding the
 * bridge.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using DevExpress.XamarinForms.DataForm;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    /// <summary>
    /// Carries changes of the Forms form to the native one: a new data object or other items or
    /// groups rebuild its structure, a group's or an item's property change redraws that group or
    /// editor, and a form-level look change redraws all groups and editors.
    /// </summary>
    class DataFormBridge : IDisposable {
        readonly INativeDataForm nativeForm;
        readonly DataFormDataSource dataSource;
        readonly DataFormView dataForm;

        public DataFormBridge(DataFormWrapper nativeForm, DataFormDataSource dataSource, DataFormView dataForm) {
            this.nativeForm = nativeForm;
            this.dataSource = dataSource;
            this.dataForm = dataForm;
            dataForm.PropertyChanged += OnFormPropertyChanged;
            dataForm.Items.CollectionChanged += OnStructureChanged;
            dataForm.Groups.CollectionChanged += OnStructureChanged;
            Subscribe();
        }

        void Subscribe() {
            foreach(var item in dataForm.Items)
                item.PropertyChanged += OnItemPropertyChanged;
            foreach(var group in dataForm.Groups)
                group.PropertyChanged += OnGroupPropertyChanged;
        }

        void Unsubscribe() {
            foreach(var item in dataForm.Items)
                item.PropertyChanged -= OnItemPropertyChanged;
            foreach(var group in dataForm.Groups)
                group.PropertyChanged -= OnGroupPropertyChanged;
        }

        void OnFormPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case nameof(DataFormView.DataObject):
                case nameof(DataFormView.PickerSourceProvider):
                    nativeForm.ViewsStructureChanged();
                    break;
                // These two settings need no native update here.
                case nameof(DataFormView.CommitMode):
                case nameof(DataFormView.ValidationMode):
                    break;
                default:
                    // Matching is by name prefix. Any form property whose name starts with Group
                    // or RowSeparator, plus the few listed, redraws every group. Otherwise,
                    // Editor-prefixed names and ReserveBottomTextLine redraw every editor, and all
                    // other properties are ignored.
                    if(e.PropertyName.StartsWith("Group") || e.PropertyName.StartsWith("RowSeparator") || e.PropertyName == nameof(DataFormView.ContentPadding)
                        || e.PropertyName == nameof(DataFormView.AllowCollapseGroups) || e.PropertyName == nameof(DataFormView.IsLastRowSeparatorVisible))
                        nativeForm.UpdateAllGroups();
                    else if(e.PropertyName.StartsWith("Editor") || e.PropertyName == nameof(DataFormView.ReserveBottomTextLine))
                        nativeForm.UpdateAllEditors();
                    break;
            }
        }

        /// <summary>
        /// Runs for any change to Items or Groups. Removing and then re-adding the handlers leaves
        /// exactly one handler on each item and group still in the collections, including newly
        /// added ones, before the native structure is rebuilt.
        /// </summary>
        void OnStructureChanged(object sender, NotifyCollectionChangedEventArgs e) {
            Unsubscribe();
            Subscribe();
            nativeForm.ViewsStructureChanged();
        }

        void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
            var item = (DataFormItem)sender;
            // A change to visibility, group or order rebuilds the whole native structure and stops
            // there. Any other item change redraws only the editor for the item's FieldName, and
            // items with no FieldName are skipped.
            if(e.PropertyName == nameof(DataFormItem.IsVisible) || e.PropertyName == nameof(DataFormItem.GroupName)
                || e.PropertyName == nameof(DataFormItem.RowOrder) || e.PropertyName == nameof(DataFormItem.ItemOrderInRow)) {
                nativeForm.ViewsStructureChanged();
                return;
            }
            if(!string.IsNullOrEmpty(item.FieldName))
                nativeForm.UpdateEditor(item.FieldName);
        }

        void OnGroupPropertyChanged(object sender, PropertyChangedEventArgs e) {
            var group = (DataFormGroup)sender;
            // Collapsing is not redrawn here, and a group the data source does not know (index
            // below zero) is skipped.
            if(e.PropertyName == nameof(DataFormGroup.IsCollapsed) || dataSource.GetGroupIndex(group.GroupName) < 0)
                return;
            nativeForm.UpdateGroup(group.GroupName);
        }

        public void Dispose() {
            dataForm.PropertyChanged -= OnFormPropertyChanged;
            dataForm.Items.CollectionChanged -= OnStructureChanged;
            dataForm.Groups.CollectionChanged -= OnStructureChanged;
            Unsubscribe();
        }
    }
}
