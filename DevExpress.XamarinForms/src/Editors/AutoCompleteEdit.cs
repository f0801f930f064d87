/*
 * Defines the event data for text changes and an items editor whose state lives in bindable
 * properties. Text, SuggestedItem, CursorPosition and the selection properties default to two-way
 * binding. A pick in the drop-down's collection view goes through
 * OnCollectionViewSelectionChanged, which stores the item, formats it into Text, raises
 * TextChanged and SuggestionChosen and closes the drop-down. The public events are raised only
 * through the explicit IAutoCompleteEditController methods. The editor hands the base class its
 * own data provider and default theme style.
 */
using System;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Carries why the text changed; OnCollectionViewSelectionChanged passes SuggestionChosen.
    /// </summary>
    public class AutoCompleteEditTextChangedEventArgs : EventArgs {
        public AutoCompleteEditTextChangedEventArgs(AutoCompleteEditTextChangeReason reason) { Reason = reason; }
        public AutoCompleteEditTextChangeReason Reason { get; }
    }

    /// <summary>
    /// Text editor that offers suggestions from ItemsSource (which the app refills as the text
    /// changes). Picking a suggestion in the drop-down makes it SuggestedItem and puts its display
    /// text in Text; Completed submits the query.
    /// </summary>
    public class AutoCompleteEdit : ItemsEditBase, IAutoCompleteEditController {
        /// <summary>
        /// Every BindableProperty below is built from this registrar by naming the matching CLR
        /// property in a lambda. WithDefaultBinding, WithDefaultValue or WhenChanged then adjust it
        /// before AsProperty yields the field.
        /// </summary>
        static readonly BindableRegistrar<AutoCompleteEdit> registrar = BindableRegistrar.New<AutoCompleteEdit>();
        public static readonly BindableProperty TextProperty = registrar.Create(e => e.Text).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        /// <summary>
        /// Because this fires on each change, a drop-down pick raises SuggestedItemChanged before
        /// TextChanged and SuggestionChosen.
        /// </summary>
        public static readonly BindableProperty SuggestedItemProperty = registrar.Create(e => e.SuggestedItem).WithDefaultBinding(BindingMode.TwoWay)
            .WhenChanged(e => e.SuggestedItemChanged?.Invoke(e, EventArgs.Empty)).AsProperty();
        public static readonly BindableProperty WaitIndicatorColorProperty = registrar.Create(e => e.WaitIndicatorColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty NoSuggestionsTextProperty = registrar.Create(e => e.NoSuggestionsText).AsProperty();
        public static readonly BindableProperty IsLoadingInProgressProperty = registrar.Create(e => e.IsLoadingInProgress).AsProperty();
        public static readonly BindableProperty LoadingProgressModeProperty = registrar.Create(e => e.LoadingProgressMode).WithDefaultValue(LoadingProgressMode.Auto).AsProperty();
        /// <summary>
        /// OnIconChanged receives the old and new source and OnSubmitIconPropertyChanged, which
        /// reports whatever it is raised for as a Submit icon change.
        /// </summary>
        public static readonly BindableProperty SubmitIconProperty = registrar.Create(e => e.SubmitIcon)
            .WhenChanged((AutoCompleteEdit e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnSubmitIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty SubmitIconVisibilityProperty = registrar.Create(e => e.SubmitIconVisibility).WithDefaultValue(IconVisibility.Never).AsProperty();
        public static readonly BindableProperty SubmitIconColorProperty = registrar.Create(e => e.SubmitIconColor).WithDefaultValue(Color.Default).AsProperty();
        /// <summary>
        /// Caret and selection default to two-way binding like Text, so a binding also writes
        /// changes of these values back to its source.
        /// </summary>
        public static readonly BindableProperty CursorPositionProperty = registrar.Create(e => e.CursorPosition).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty SelectionStartProperty = registrar.Create(e => e.SelectionStart).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty SelectionLengthProperty = registrar.Create(e => e.SelectionLength).WithDefaultBinding(BindingMode.TwoWay).AsProperty();

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public object SuggestedItem { get => GetValue(SuggestedItemProperty); set => SetValue(SuggestedItemProperty, value); }
        public Color WaitIndicatorColor { get => (Color)GetValue(WaitIndicatorColorProperty); set => SetValue(WaitIndicatorColorProperty, value); }
        /// <summary>Shown in the drop-down when no suggestion matches.</summary>
        public string NoSuggestionsText { get => (string)GetValue(NoSuggestionsTextProperty); set => SetValue(NoSuggestionsTextProperty, value); }
        /// <summary>Shows the wait indicator while suggestions load (LoadingProgressMode.Manual).</summary>
        public bool IsLoadingInProgress { get => (bool)GetValue(IsLoadingInProgressProperty); set => SetValue(IsLoadingInProgressProperty, value); }
        /// <summary>Auto: the indicator shows from a text change until the suggestions arrive.</summary>
        public LoadingProgressMode LoadingProgressMode { get => (LoadingProgressMode)GetValue(LoadingProgressModeProperty); set => SetValue(LoadingProgressModeProperty, value); }
        public ImageSource SubmitIcon { get => (ImageSource)GetValue(SubmitIconProperty); set => SetValue(SubmitIconProperty, value); }
        public IconVisibility SubmitIconVisibility { get => (IconVisibility)GetValue(SubmitIconVisibilityProperty); set => SetValue(SubmitIconVisibilityProperty, value); }
        public Color SubmitIconColor { get => (Color)GetValue(SubmitIconColorProperty); set => SetValue(SubmitIconColorProperty, value); }
        public int CursorPosition { get => (int)GetValue(CursorPositionProperty); set => SetValue(CursorPositionProperty, value); }
        public int SelectionStart { get => (int)GetValue(SelectionStartProperty); set => SetValue(SelectionStartProperty, value); }
        public int SelectionLength { get => (int)GetValue(SelectionLengthProperty); set => SetValue(SelectionLengthProperty, value); }
        /// <summary>
        /// Hides the base property with a typed view; the cast only holds while the base style is
        /// an AutoCompleteEditStyle, such as the one CreateDefaultThemeStyle builds.
        /// </summary>
        internal new AutoCompleteEditStyle DefaultThemeStyle { get { return (AutoCompleteEditStyle)base.DefaultThemeStyle; } }

        void OnSubmitIconPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Submit, e.PropertyName);
        }

        public event EventHandler<AutoCompleteEditTextChangedEventArgs> TextChanged;
        public event EventHandler SuggestionChosen;
        public event EventHandler QuerySubmitted;
        /// <summary>
        /// Internal, so only code in this assembly can listen; raised from the WhenChanged of
        /// SuggestedItemProperty.
        /// </summary>
        internal event EventHandler SuggestedItemChanged;

        /// <summary>
        /// An empty selection is ignored, so SuggestedItem and Text keep the last pick.
        /// SuggestedItem is set before Text because Text is formatted from it. For an item
        /// formatted as Paris, Text becomes Paris, then TextChanged with reason SuggestionChosen is
        /// raised, then SuggestionChosen.
        /// </summary>
        protected override void OnCollectionViewSelectionChanged(object sender, CollectionViewSelectionChangedEventArgs e) {
            if(e.SelectedItems.Count == 0)
                return;
            // With several selected items only the first is taken.
            SuggestedItem = e.SelectedItems[0];
            Text = ItemFormatter.Format(SuggestedItem);
            ((IAutoCompleteEditController)this).SendTextChanged(AutoCompleteEditTextChangeReason.SuggestionChosen);
            ((IAutoCompleteEditController)this).SendSuggestionChosen();
            // The drop-down closes only after both events, so their handlers run while it is still
            // open.
            SetValueFromRenderer(IsDropDownOpenProperty, false);
        }
        /// <summary>
        /// The base reads this as the drop-down's selected item; here it is the current
        /// SuggestedItem.
        /// </summary>
        internal override object GetDropDownSelectedItem() { return SuggestedItem; }
        protected override void CreateAndAssignDataProvider() { DataProvider = new AutocompleteEditDataProvider(this); }
        protected override EditBaseStyle CreateDefaultThemeStyle() { return new AutoCompleteEditStyle(this); }

        /// <summary>
        /// Explicit interface members keep these raisers off the public surface; code in this class
        /// reaches them by casting to IAutoCompleteEditController.
        /// </summary>
        void IAutoCompleteEditController.SendTextChanged(AutoCompleteEditTextChangeReason reason) {
            TextChanged?.Invoke(this, new AutoCompleteEditTextChangedEventArgs(reason));
        }
        void IAutoCompleteEditController.SendSuggestionChosen() { SuggestionChosen?.Invoke(this, EventArgs.Empty); }
        void IAutoCompleteEditController.SendQuerySubmited() { QuerySubmitted?.Invoke(this, EventArgs.Empty); }
    }
}
