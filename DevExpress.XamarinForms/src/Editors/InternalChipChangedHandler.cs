/*
 * Internal handler signature for events that carry InternalChipChangedEventArgs.
 */
namespace DevExpress.XamarinForms.Editors {
    delegate void InternalChipChangedHandler(object sender, InternalChipChangedEventArgs e);
}
