/*
 * Handler signature for events that carry CompletedEventArgs.
 */
namespace DevExpress.XamarinForms.Editors {
    public delegate void CompletedEventHandler(object sender, CompletedEventArgs e);
}
