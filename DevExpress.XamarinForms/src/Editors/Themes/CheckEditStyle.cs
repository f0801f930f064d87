/*
 * Holds a check editor's theme values as bindable properties: box colors for the checked,
 * unchecked and disabled states, label colors and padding. Each has a matching Actual value that
 * the editor's own settings can override. The constructor ties the style to its editor and makes
 * it the editor's child in the element tree before the theme manager is initialized. Each Actual
 * getter asks the owning CheckEdit whether its same-named property was explicitly set; if so, that
 * value wins, otherwise the style's value is returned.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
	public class CheckEditStyle : Element {
		/// <summary>
		/// OwnerEdit and Parent are assigned before ThemeManager.Initialize runs, so the style
		/// already belongs to its editor when theming starts. OwnerEdit is get-only and cannot
		/// change later.
		/// </summary>
		public CheckEditStyle(CheckEdit ownerEdit) {
			OwnerEdit = ownerEdit;
			Parent = ownerEdit;
			Core.Themes.ThemeManager.Initialize(this);
		}

		/// <summary>
		/// A single registrar creates each bindable property below from its property expression.
		/// </summary>
		private static readonly BindableRegistrar<CheckEditStyle> registrar = BindableRegistrar.New<CheckEditStyle>();
		public static readonly BindableProperty CheckBoxColorProperty = registrar.Create(it => it.CheckBoxColor).AsProperty();
		public static readonly BindableProperty CheckedCheckBoxColorProperty = registrar.Create(it => it.CheckedCheckBoxColor).AsProperty();
		public static readonly BindableProperty DisabledCheckBoxColorProperty = registrar.Create(it => it.DisabledCheckBoxColor).AsProperty();
		public static readonly BindableProperty DisabledCheckedCheckBoxColorProperty = registrar.Create(it => it.DisabledCheckedCheckBoxColor).AsProperty();
		public static readonly BindableProperty LabelColorProperty = registrar.Create(it => it.LabelColor).AsProperty();
		public static readonly BindableProperty DisabledLabelColorProperty = registrar.Create(it => it.DisabledLabelColor).AsProperty();
		public static readonly BindableProperty PaddingProperty = registrar.Create(it => it.Padding).AsProperty();

		public Color CheckBoxColor { get { return (Color)GetValue(CheckBoxColorProperty); } set { SetValue(CheckBoxColorProperty, value); } }
		public Color CheckedCheckBoxColor { get { return (Color)GetValue(CheckedCheckBoxColorProperty); } set { SetValue(CheckedCheckBoxColorProperty, value); } }
		public Color DisabledCheckBoxColor { get { return (Color)GetValue(DisabledCheckBoxColorProperty); } set { SetValue(DisabledCheckBoxColorProperty, value); } }
		public Color DisabledCheckedCheckBoxColor { get { return (Color)GetValue(DisabledCheckedCheckBoxColorProperty); } set { SetValue(DisabledCheckedCheckBoxColorProperty, value); } }
		public Color LabelColor { get { return (Color)GetValue(LabelColorProperty); } set { SetValue(LabelColorProperty, value); } }
		public Color DisabledLabelColor { get { return (Color)GetValue(DisabledLabelColorProperty); } set { SetValue(DisabledLabelColorProperty, value); } }
		public Thickness Padding { get { return (Thickness)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }

		public Color ActualCheckBoxColor {
			get {
				// Example: if the style's CheckBoxColor is gray and CheckEdit.CheckBoxColor is set
				// to red, this returns red; if the editor never set it, this returns gray.
				if (!OwnerEdit.IsSet(CheckEdit.CheckBoxColorProperty))
					return CheckBoxColor;
				return OwnerEdit.CheckBoxColor;
			}
		}
		public Color ActualCheckedCheckBoxColor {
			get {
				if (!OwnerEdit.IsSet(CheckEdit.CheckedCheckBoxColorProperty))
					return CheckedCheckBoxColor;
				return OwnerEdit.CheckedCheckBoxColor;
			}
		}
		public Color ActualDisabledCheckBoxColor {
			get {
				if (!OwnerEdit.IsSet(CheckEdit.DisabledCheckBoxColorProperty))
					return DisabledCheckBoxColor;
				return OwnerEdit.DisabledCheckBoxColor;
			}
		}
		public Color ActualDisabledCheckedCheckBoxColor {
			get {
				if (!OwnerEdit.IsSet(CheckEdit.DisabledCheckedCheckBoxColorProperty))
					return DisabledCheckedCheckBoxColor;
				return OwnerEdit.DisabledCheckedCheckBoxColor;
			}
		}
		public Color ActualLabelColor {
			get {
				if (!OwnerEdit.IsSet(CheckEdit.LabelColorProperty))
					return LabelColor;
				return OwnerEdit.LabelColor;
			}
		}
		public Color ActualDisabledLabelColor {
			get {
				if (!OwnerEdit.IsSet(CheckEdit.DisabledLabelColorProperty))
					return DisabledLabelColor;
				return OwnerEdit.DisabledLabelColor;
			}
		}
		/// <summary>
		/// Padding follows the same override rule as the colors but returns a Thickness.
		/// </summary>
		public Thickness ActualPadding {
			get {
				if (!OwnerEdit.IsSet(CheckEdit.PaddingProperty))
					return Padding;
				return OwnerEdit.Padding;
			}
		}

		/// <summary>
		/// Set once in the constructor. Every Actual getter reads through it, so the editor passed
		/// in must not be null.
		/// </summary>
		CheckEdit OwnerEdit { get; }
	}
}
