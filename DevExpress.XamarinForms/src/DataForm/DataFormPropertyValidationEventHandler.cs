/*
 * Handler signature for events that carry DataFormPropertyValidationEventArgs.
 */
using System;

namespace DevExpress.XamarinForms.DataForm {
    public delegate void DataFormPropertyValidationEventHandler(Object sender, DataFormPropertyValidationEventArgs e);
}
