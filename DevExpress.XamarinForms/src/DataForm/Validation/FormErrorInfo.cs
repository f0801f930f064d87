using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm.Validation {
    /// <summary>The verdict on a whole form: the error text of each property that failed.</summary>
    public class FormErrorInfo {
        FormErrorInfo(IDictionary<string, string> errors) {
            Errors = new Dictionary<string, string>(errors ?? new Dictionary<string, string>());
        }
        public IReadOnlyDictionary<string, string> Errors { get; }
        public bool HasErrors { get { return Errors.Count > 0; } }
        public static FormErrorInfo Valid() { return new FormErrorInfo(null); }
        public static FormErrorInfo Invalid(IDictionary<string, string> errors) { return new FormErrorInfo(errors); }
    }
}
