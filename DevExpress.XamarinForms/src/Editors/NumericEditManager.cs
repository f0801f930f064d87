using System;
using System.Globalization;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// The text a numeric editor's native field shows and the value it stands for, kept in step:
    /// typed text that parses becomes the editor's value (within its limits), and a value set from
    /// outside becomes the text. A value equal to what the text already says leaves the text as
    /// typed, so "1." or "1.50" are not rewritten while the user types.
    /// </summary>
    internal class NumericEditManager {
        readonly NumericEdit owner;
        string text = string.Empty;
        decimal? value;

        public NumericEditManager(NumericEdit owner) {
            this.owner = owner;
        }

        public decimal MinValue { get; set; } = decimal.MinValue;
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public bool AllowLooping { get; set; }
        public bool AllowNullValue { get; set; } = true;
        public string DecimalSeparator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        public event EventHandler TextChanged;

        public string Text {
            get { return text; }
            set {
                text = value ?? string.Empty;
                decimal? parsed = ParseValue(text);
                if(parsed == null && !AllowNullValue)
                    return;
                this.value = Coerce(parsed);
                if(owner.Value != this.value)
                    owner.Value = this.value;
            }
        }

        public decimal? Value {
            get { return value; }
            set {
                this.value = value;
                if(ParseValue(text) == value)
                    return;
                string newText = value == null ? string.Empty : value.Value.ToString(NumberFormat());
                if(newText == text)
                    return;
                text = newText;
                TextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The number the text says, with the editor's decimal separator; null for no number.</summary>
        public decimal? ParseValue(string value) {
            if(string.IsNullOrWhiteSpace(value))
                return null;
            return decimal.TryParse(value.Trim(), NumberStyles.Number, NumberFormat(), out decimal parsed) ? parsed : (decimal?)null;
        }

        decimal? Coerce(decimal? value) {
            if(value == null)
                return null;
            return Math.Min(MaxValue, Math.Max(MinValue, value.Value));
        }

        NumberFormatInfo NumberFormat() {
            var format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            format.NumberDecimalSeparator = DecimalSeparator;
            format.NumberGroupSeparator = DecimalSeparator == "," ? "." : ",";
            return format;
        }
    }
}
