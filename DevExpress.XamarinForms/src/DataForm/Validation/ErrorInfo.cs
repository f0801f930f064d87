namespace DevExpress.XamarinForms.DataForm.Validation {
    /// <summary>The result of validating one value: whether it has an error, and the message.</summary>
    public class ErrorInfo {
        ErrorInfo(bool hasError, string errorMessage) {
            HasError = hasError;
            ErrorMessage = errorMessage;
        }
        public bool HasError { get; }
        public string ErrorMessage { get; }

        public static ErrorInfo Valid() { return new ErrorInfo(false, null); }
        public static ErrorInfo Invalid(string errorMessage) { return new ErrorInfo(true, errorMessage); }
    }
}
