/*
 * Runs whole-form validation as a chain. Each DataFormValidator checks the proposed values with
 * its own Validate and, only if that finds no errors, passes them to the successor set by
 * SetSuccessor. The first result with errors stops the chain, and reaching the end without errors
 * returns FormErrorInfo.Valid(). UserEventFormValidator's step hands the check to the form's
 * RaiseValidateForm.
 */
using DevExpress.XamarinForms.DataForm.Validation;

namespace DevExpress.XamarinForms.Editors.DataForm.Validation {
    using DevExpress.XamarinForms.DataForm;
    using System.Collections.Generic;

    abstract class DataFormValidator {
        /// <summary>
        /// The next link in the chain; null marks the end.
        /// </summary>
        DataFormValidator successor;

        public virtual FormErrorInfo ProceedValidation(DataFormView dataForm, Dictionary<string, object> newValues) {
            var validationResult = Validate(dataForm, newValues);
            if (validationResult.HasErrors)
                return validationResult;
            if (this.successor == null)
                return FormErrorInfo.Valid();
            return this.successor.ProceedValidation(dataForm, newValues);
        }
        protected abstract FormErrorInfo Validate(DataFormView dataForm, Dictionary<string, object> newValues);
        public void SetSuccessor(DataFormValidator successor) {
            this.successor = successor;
        }
    }

    class UserEventFormValidator : DataFormValidator {
        protected override FormErrorInfo Validate(DataFormView dataForm, Dictionary<string, object> newValues) {
            return dataForm.RaiseValidateForm(newValues);
        }
    }
}
