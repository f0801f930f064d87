/*
 * Internal contract for a native data form. Validate, Commit and ResetValue work per property
 * name, and Validate and Commit also have whole-form overloads. GetValue reads one property's
 * value, and the remaining calls refresh structure, groups or editors, either all at once or by
 * name.
 */
namespace DevExpress.XamarinForms.DataForm {
    interface INativeDataForm {
        CommitMode CommitMode { get; set; }
        CommitMode ValidationMode { get; set; }
        void ResetValue(string propertyName);
        bool Validate(string propertyName);
        bool Validate();
        void Commit(string propertyName);
        void Commit();
        void ViewsStructureChanged();
        void ViewsStructureChanged(string groupName);
        void UpdateAllGroups();
        void UpdateAllEditors();
        void UpdateGroup(string groupName);
        void UpdateEditor(string propertyName);
        object GetValue(string propertyName);
    }
}
