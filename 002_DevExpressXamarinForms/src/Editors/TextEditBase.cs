using System;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// An editor whose value is text, typed into an Entry. Text follows the entry both ways;
    /// each change raises TextChanged, and the entry's Completed becomes the editor's Completed.
    /// </summary>
    public abstract class TextEditBase : EditBase {
        static readonly BindableRegistrar<TextEditBase> registrar = BindableRegistrar.New<TextEditBase>();
        public static readonly BindableProperty TextProperty = registrar.Create(e => e.Text).WithDefaultBinding(BindingMode.TwoWay)
            .WhenChanged((TextEditBase e, string o, string n) => e.OnTextChanged(o, n)).AsProperty();
        public static readonly BindableProperty KeyboardProperty = registrar.Create(e => e.Keyboard).WithDefaultValue(Keyboard.Default)
            .WhenChanged(e => e.Entry.Keyboard = e.Keyboard).AsProperty();

        protected TextEditBase() {
            Entry = CreateEntry();
            Entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
            Entry.Completed += (s, e) => ((IEditController)this).SendCompleted();
            Entry.Focused += (s, e) => OnEntryFocusChanged(true);
            Entry.Unfocused += (s, e) => OnEntryFocusChanged(false);
            EditorView = Entry;
        }

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }

        public event EventHandler TextChanged;

        internal Entry Entry { get; }
        internal override Entry InputEntry { get { return Entry; } }

        protected virtual Entry CreateEntry() {
            return new Entry() { BackgroundColor = Color.Transparent };
        }

        protected override bool HasValue { get { return !string.IsNullOrEmpty(Text); } }
        protected override void ClearValue() {
            Text = string.Empty;
        }

        /// <summary>Applies CharacterCasing first, so the text stored is the cased one.</summary>
        protected virtual void OnTextChanged(string oldValue, string newValue) {
            string cased = ApplyCasing(newValue);
            if(cased != newValue) {
                Text = cased;
                return;
            }
            UpdateIcons();
            TextChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnCharacterCasingChanged() {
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

        void OnEntryFocusChanged(bool focused) {
            ((IElementController)this).SetValueFromRenderer(IsFocusedPropertyKey, focused);
            UpdateBox();
            UpdateIcons();
        }
    }
}
