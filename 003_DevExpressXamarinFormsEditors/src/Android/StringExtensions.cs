namespace DevExpress.XamarinForms.Editors.Android {
}
