namespace DevExpress.XamarinForms.Editors {
    enum CheckEditIconType {
        Checked,
        Unchecked,
        Indeterminate
    }
}
