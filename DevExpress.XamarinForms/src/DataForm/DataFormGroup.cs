/*
 * Declares the bindable settings for one group of form rows. Each setting is a BindableProperty
 * made through a shared registrar and exposed by a CLR property that reads and writes it with
 * GetValue and SetValue. Settings start in a recognisable unset state so a caller can tell a value
 * left alone from one chosen: nullable bools and FontAttributes start at null, size doubles at
 * NaN, colours at Color.Default, and paddings at DataFormView.DefaultPadding.
 * DataFormView.GetGroupedItems matches items to a group only by GroupName, with a null name
 * counted as the empty name.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// The look of a group of the data form's items (those with its GroupName). An unset value
    /// (null, NaN, Color.Default, DataFormView.DefaultPadding) takes the form's setting.
    /// </summary>
    public class DataFormGroup : BindableObject {
        /// <summary>
        /// Every property definition below goes through this one registrar; each Create call takes
        /// a lambda that names the CLR property the BindableProperty backs.
        /// </summary>
        static readonly BindableRegistrar<DataFormGroup> registrar = BindableRegistrar.New<DataFormGroup>();
        /// <summary>
        /// A null name and the empty name are the same group when DataFormView matches items, so a
        /// group declared with either collects the items that have no GroupName.
        /// </summary>
        public static readonly BindableProperty GroupNameProperty = registrar.Create(g => g.GroupName).AsProperty();
        public static readonly BindableProperty HeaderTextProperty = registrar.Create(g => g.HeaderText).AsProperty();
        /// <summary>
        /// Only this property binds two-way by default, so a binding written without a mode also
        /// carries a collapse made on the group back to its source.
        /// </summary>
        public static readonly BindableProperty IsCollapsedProperty = registrar.Create(g => g.IsCollapsed).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty AllowCollapseProperty = registrar.Create(g => g.AllowCollapse).AsProperty();
        public static readonly BindableProperty IsHeaderVisibleProperty = registrar.Create(g => g.IsHeaderVisible).AsProperty();
        public static readonly BindableProperty CustomHeaderProperty = registrar.Create(g => g.CustomHeader).AsProperty();
        public static readonly BindableProperty HeaderFontFamilyProperty = registrar.Create(g => g.HeaderFontFamily).AsProperty();
        /// <summary>
        /// NaN rather than 0 marks the size as unset. A test for it has to use double.IsNaN,
        /// because NaN never compares equal, not even to itself.
        /// </summary>
        public static readonly BindableProperty HeaderFontSizeProperty = registrar.Create(g => g.HeaderFontSize).WithDefaultValue(double.NaN).AsProperty();
        public static readonly BindableProperty HeaderFontAttributesProperty = registrar.Create(g => g.HeaderFontAttributes).AsProperty();
        /// <summary>
        /// Color.Default is the unset marker for each colour here. Any real colour, transparent
        /// included, counts as a chosen value.
        /// </summary>
        public static readonly BindableProperty HeaderTextColorProperty = registrar.Create(g => g.HeaderTextColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty HeaderBackgroundColorProperty = registrar.Create(g => g.HeaderBackgroundColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty ContentBackgroundColorProperty = registrar.Create(g => g.ContentBackgroundColor).WithDefaultValue(Color.Default).AsProperty();
        /// <summary>
        /// The default is the form's DefaultPadding, which is 16 left and right and 8 top and
        /// bottom. A padding set to exactly that value reads the same as one left unset.
        /// </summary>
        public static readonly BindableProperty HeaderPaddingProperty = registrar.Create(g => g.HeaderPadding).WithDefaultValue(DataFormView.DefaultPadding).AsProperty();
        public static readonly BindableProperty ContentPaddingProperty = registrar.Create(g => g.ContentPadding).WithDefaultValue(DataFormView.DefaultPadding).AsProperty();
        public static readonly BindableProperty RowSeparatorColorProperty = registrar.Create(g => g.RowSeparatorColor).WithDefaultValue(Color.Default).AsProperty();
        /// <summary>
        /// NaN means no thickness was chosen for this group; 0 is a real thickness.
        /// </summary>
        public static readonly BindableProperty RowSeparatorThicknessProperty = registrar.Create(g => g.RowSeparatorThickness).WithDefaultValue(double.NaN).AsProperty();
        public static readonly BindableProperty IsLastRowSeparatorVisibleProperty = registrar.Create(g => g.IsLastRowSeparatorVisible).AsProperty();
        public static readonly BindableProperty EditorHorizontalSpacingProperty = registrar.Create(g => g.EditorHorizontalSpacing).WithDefaultValue(double.NaN).AsProperty();

        public string GroupName { get => (string)GetValue(GroupNameProperty); set => SetValue(GroupNameProperty, value); }
        public string HeaderText { get => (string)GetValue(HeaderTextProperty); set => SetValue(HeaderTextProperty, value); }
        public bool IsCollapsed { get => (bool)GetValue(IsCollapsedProperty); set => SetValue(IsCollapsedProperty, value); }
        /// <summary>
        /// Three states: null leaves the choice open, while true and false are explicit answers for
        /// this group.
        /// </summary>
        public bool? AllowCollapse { get => (bool?)GetValue(AllowCollapseProperty); set => SetValue(AllowCollapseProperty, value); }
        public bool? IsHeaderVisible { get => (bool?)GetValue(IsHeaderVisibleProperty); set => SetValue(IsHeaderVisibleProperty, value); }
        /// <summary>
        /// A view the app supplies for the header; null when none is set.
        /// </summary>
        public View CustomHeader { get => (View)GetValue(CustomHeaderProperty); set => SetValue(CustomHeaderProperty, value); }
        public string HeaderFontFamily { get => (string)GetValue(HeaderFontFamilyProperty); set => SetValue(HeaderFontFamilyProperty, value); }
        public double HeaderFontSize { get => (double)GetValue(HeaderFontSizeProperty); set => SetValue(HeaderFontSizeProperty, value); }
        /// <summary>
        /// Nullable, so no attributes given (null) is distinct from FontAttributes.None.
        /// </summary>
        public FontAttributes? HeaderFontAttributes { get => (FontAttributes?)GetValue(HeaderFontAttributesProperty); set => SetValue(HeaderFontAttributesProperty, value); }
        public Color HeaderTextColor { get => (Color)GetValue(HeaderTextColorProperty); set => SetValue(HeaderTextColorProperty, value); }
        public Color HeaderBackgroundColor { get => (Color)GetValue(HeaderBackgroundColorProperty); set => SetValue(HeaderBackgroundColorProperty, value); }
        public Color ContentBackgroundColor { get => (Color)GetValue(ContentBackgroundColorProperty); set => SetValue(ContentBackgroundColorProperty, value); }
        public Thickness HeaderPadding { get => (Thickness)GetValue(HeaderPaddingProperty); set => SetValue(HeaderPaddingProperty, value); }
        public Thickness ContentPadding { get => (Thickness)GetValue(ContentPaddingProperty); set => SetValue(ContentPaddingProperty, value); }
        public Color RowSeparatorColor { get => (Color)GetValue(RowSeparatorColorProperty); set => SetValue(RowSeparatorColorProperty, value); }
        public double RowSeparatorThickness { get => (double)GetValue(RowSeparatorThicknessProperty); set => SetValue(RowSeparatorThicknessProperty, value); }
        /// <summary>
        /// Null means unset, as with the other nullable bools of the group.
        /// </summary>
        public bool? IsLastRowSeparatorVisible { get => (bool?)GetValue(IsLastRowSeparatorVisibleProperty); set => SetValue(IsLastRowSeparatorVisibleProperty, value); }
        /// <summary>
        /// NaN means no spacing was chosen for this group.
        /// </summary>
        public double EditorHorizontalSpacing { get => (double)GetValue(EditorHorizontalSpacingProperty); set => SetValue(EditorHorizontalSpacingProperty, value); }
    }
}
