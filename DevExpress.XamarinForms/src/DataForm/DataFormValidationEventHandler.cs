/*
 * Handler signature for events that carry DataFormValidationEventArgs.
 */
using System;

namespace DevExpress.XamarinForms.DataForm {
    public delegate void DataFormValidationEventHandler(Object sender, DataFormValidationEventArgs e);
}
