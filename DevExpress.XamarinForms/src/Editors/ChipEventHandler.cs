/*
 * Handler signature for events that carry ChipEventArgs.
 */
namespace DevExpress.XamarinForms.Editors {
    public delegate void ChipEventHandler(object sender, ChipEventArgs e);
}
