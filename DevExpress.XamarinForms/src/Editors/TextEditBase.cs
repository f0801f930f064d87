/*
 * Holds the text value shared by the text editors and applies CharacterCasing to it. Every change
 * to TextProperty calls the virtual OnTextChanged, which stores the cased text if it differs.
 * TextChanged is raised only once the stored text is already cased.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// An editor whose value is text, typed into its renderer's native editor; each change raises
    /// TextChanged.
    /// </summary>
    public abstract class TextEditBase : EditBase {
        static readonly BindableRegistrar<TextEditBase> registrar = BindableRegistrar.New<TextEditBase>();
        public static readonly BindableProperty TextProperty = registrar.Create(e => e.Text).WithDefaultBinding(BindingMode.TwoWay)
            .WhenChanged((TextEditBase e, string o, string n) => e.OnTextChanged(o, n)).AsProperty();
        public static readonly BindableProperty KeyboardProperty = registrar.Create(e => e.Keyboard).WithDefaultValue(Keyboard.Default).AsProperty();

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }

        public event EventHandler TextChanged;

        /// <summary>Applies CharacterCasing first, so the text stored is the cased one.</summary>
        protected virtual void OnTextChanged(string oldValue, string newValue) {
            string cased = ApplyCasing(newValue);
            if(cased != newValue) {
                // Re-enters OnTextChanged through TextProperty's change callback with the cased
                // text. That inner call finds nothing to change and raises TextChanged, so under
                // Upper the event fires once, for "AB" rather than "ab".
                Text = cased;
                return;
            }
            TextChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnCharacterCasingChanged() {
            // Re-cases the current text through the same callback path, so switching to Lower
            // turns a stored "AB" into "ab".
            Text = ApplyCasing(Text);
        }

        string ApplyCasing(string text) {
            if(text == null) return null;
            switch(CharacterCasing) {
                case CharacterCasing.Upper: return text.ToUpper();
                case CharacterCasing.Lower: return text.ToLower();
                default: return text;
            }
        }
    }
}
