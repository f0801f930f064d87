using System;
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>An item built for a property of the data object; Cancel drops it.</summary>
    public class DataFormPropertyGenerationEventArgs : EventArgs {
        public DataFormPropertyGenerationEventArgs(string fieldName, DataFormItem item) {
            FieldName = fieldName;
            Item = item;
        }
        public string FieldName { get; }
        public DataFormItem Item { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>One property's new value to check; a handler sets HasError and ErrorText.</summary>
    public class DataFormPropertyValidationEventArgs : EventArgs {
        public DataFormPropertyValidationEventArgs(string propertyName, object newValue) {
            PropertyName = propertyName;
            NewValue = newValue;
        }
        public string PropertyName { get; }
        public object NewValue { get; }
        public bool HasError { get; set; }
        public string ErrorText { get; set; }
    }

    /// <summary>All new values of the form; a handler records errors per property.</summary>
    public class DataFormValidationEventArgs : EventArgs {
        public DataFormValidationEventArgs(IReadOnlyDictionary<string, object> values) {
            Values = values;
        }
        public IReadOnlyDictionary<string, object> Values { get; }
        public IDictionary<string, string> Errors { get; } = new Dictionary<string, string>();
        public bool HasErrors { get { return Errors.Count > 0; } }
    }
}
