/*
 * Carries out INativeDataForm commands on the native data form by turning property and group names
 * into native (group index, editor index) positions. Property commands find every editor bound to
 * the name and act on each, while group commands resolve the group index by name. The native view
 * is held through a weak reference, so the DataFormView property yields null once the view has
 * been collected; the methods that call it with ?. skip the call in that case.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Orientation = Android.Widget.Orientation;
using DevExpress.XamarinForms.DataForm;
using Com.Devexpress.Editors.DataForm;
using AView = Android.Views.View;
using Size = Android.Util.Size;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class DataFormWrapper : INativeDataForm {
        readonly WeakReference<Xamarin.Android.Editors.DataFormView> dataFormViewWeak;
        readonly DataFormDataSource dataSource;
        Xamarin.Android.Editors.DataFormView DataFormView {
            get {
                if(dataFormViewWeak.TryGetTarget(out var view))
                    return view;
                return null;
            }
        }
        public DataFormWrapper(WeakReference<Xamarin.Android.Editors.DataFormView> dataFormView, DataFormDataSource dataSource) {
            dataFormViewWeak = dataFormView;
            this.dataSource = dataSource;
        }
        CommitMode INativeDataForm.CommitMode { get; set; }
        CommitMode INativeDataForm.ValidationMode { get; set; }

        /// <summary>
        /// Returns every (group index, editor position) pair whose field name matches, because one
        /// property can appear in more than one editor. Groups with null items are skipped.
        /// </summary>
        List<(int GroupIndex, int EditorIndex)> GetPathForProperty(string propertyName) {
            var result = new List<(int, int)>();
            foreach(var group in dataSource.GetGroups()) {
                var groupItems = dataSource.GetGroupItems(group.GroupName);
                if(groupItems == null) continue;
                // The group index comes from the name lookup, and the editor index is the item's
                // position in the group's item list.
                var groupIndex = dataSource.GetGroupIndex(group.GroupName);
                for(int i = 0; i < groupItems.Count; i++) {
                    if(groupItems[i].FieldName == propertyName) {
                        result.Add((groupIndex, i));
                    }
                }
            }
            return result;
        }
        void INativeDataForm.ResetValue(string propertyName) {
            var path = GetPathForProperty(propertyName);
            foreach(var item in path) {
                DataFormView.ResetEditorValue(item.GroupIndex, item.EditorIndex);
            }
        }
        /// <summary>
        /// With no matching editors the result is true. Because &amp;&amp; short-circuits, editors
        /// after the first failure are not validated.
        /// </summary>
        bool INativeDataForm.Validate(string propertyName) {
            var result = true;
            var path = GetPathForProperty(propertyName);
            foreach(var item in path) {
                result = result && DataFormView.Validate(item.GroupIndex, item.EditorIndex);
            }
            return result;
        }
        bool INativeDataForm.Validate() {
            return DataFormView.Validate();
        }
        void INativeDataForm.Commit(string propertyName) {
            var path = GetPathForProperty(propertyName);
            foreach(var item in path) {
                DataFormView.Commit(item.GroupIndex, item.EditorIndex);
            }
        }
        void INativeDataForm.Commit() {
            DataFormView.Commit();
        }
        void INativeDataForm.UpdateGroup(string groupName) {
            var groupIndex = dataSource.GetGroupIndex(groupName);
            DataFormView.InvalidateGroup(groupIndex);
        }
        void INativeDataForm.UpdateAllGroups() {
            // When GetGroups returns null, the comparison with null is false, so the loop does not
            // run.
            for(int i = 0; i< dataSource.GetGroups()?.Count; i++) {
                DataFormView?.InvalidateGroup(i);
            }
        }
        void INativeDataForm.UpdateAllEditors() {
            foreach(var xfDataFormGroup in dataSource.GetGroups()) {
                var groupIndex = dataSource.GetGroupIndex(xfDataFormGroup.GroupName);
                // The group size is read again on every iteration, using the group name rather
                // than the index.
                for(int j = 0; j < dataSource.GetGroupSize(xfDataFormGroup.GroupName); j++) {
                    DataFormView.InvalidateEditor(groupIndex, j);
                }
            }
        }
        void INativeDataForm.ViewsStructureChanged() {
            DataFormView?.GroupsStructureChanged();
        }
        void INativeDataForm.ViewsStructureChanged(string groupName) {
            var groupIndex = dataSource.GetGroupIndex(groupName);
            DataFormView.GroupStructureChanged(groupIndex);
        }
        void INativeDataForm.UpdateEditor(string propertyName) {
            var path = GetPathForProperty(propertyName);
            foreach(var item in path) {
                DataFormView.InvalidateEditor(item.GroupIndex, item.EditorIndex);
            }
        }
        /// <summary>
        /// Only the first matching editor's value is read, and a conversion failure returns null
        /// instead of throwing.
        /// </summary>
        object INativeDataForm.GetValue(string propertyName) {
            var paths = GetPathForProperty(propertyName);
            if(paths.Count == 0)
                return null;
            var path = paths[0];
            var value = DataFormView?.GetEditorValue(path.GroupIndex, path.EditorIndex);
            var item = dataSource?.GetItem(path.GroupIndex, path.EditorIndex);
            try {
                return DataFormValueProcessor.ConvertFromNative(value, item);
            }
            catch { }
            return null;
        }
    }
}
