/*
 * Theme style for the auto-complete editor that adds a wait-indicator color to the shared
 * items-edit style. It resolves the color actually used by preferring a value set directly on the
 * owning editor over the style's own value.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
	public class AutoCompleteEditStyle : ItemsEditBaseStyle {
		AutoCompleteEdit ownerEdit;
		public AutoCompleteEditStyle(AutoCompleteEdit ownerEdit) : base(ownerEdit) {
		}

		public Color WaitIndicatorColor {
			get { return (Color)GetValue(WaitIndicatorColorProperty); }
			set { SetValue(WaitIndicatorColorProperty, value); }
		}
		public Color ActualWaitIndicatorColor {
			get {
				if (!OwnerEdit.IsSet(AutoCompleteEdit.WaitIndicatorColorProperty))
					return WaitIndicatorColor;
				return OwnerEdit.WaitIndicatorColor;
			}
		}

		/// <summary>
		/// Casts the base owner once and caches it in the field. The constructor leaves the field
		/// empty, so the first read fills it.
		/// </summary>
		protected AutoCompleteEdit OwnerEdit { get { return ownerEdit ?? (ownerEdit = (AutoCompleteEdit)base.OwnerEdit); } }

		public static readonly BindableProperty WaitIndicatorColorProperty = BindableRegistrar<AutoCompleteEditStyle>.Register(it => it.WaitIndicatorColor).AsProperty();
	}
}
