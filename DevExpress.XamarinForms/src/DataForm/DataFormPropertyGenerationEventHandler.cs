/*
 * Handler signature for events that carry DataFormPropertyGenerationEventArgs.
 */
using System;

namespace DevExpress.XamarinForms.DataForm {
    public delegate void DataFormPropertyGenerationEventHandler(Object sender, DataFormPropertyGenerationEventArgs e);
}
