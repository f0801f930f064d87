/*
 * Handler signature for events that carry ChipGenerationEventArgs.
 */
namespace DevExpress.XamarinForms.Editors {
    public delegate void ChipGenerationEventHandler(object sender, ChipGenerationEventArgs e);
}
