/*
 * Provides a generic renderer that hands almost all of its work to a BaseWrapper. The wrapper
 * supplies the native control and responds to Initialize, Connect, Disconnect, property-name
 * updates and theme changes. The renderer maps the Xamarin.Forms lifecycle onto those calls and
 * handles only measuring and keyboard focus itself. Chip-group subclasses add size notifications
 * and are registered for ChipGroup and InputChipGroup, each with its own wrapper.
 */
using System.ComponentModel;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Editors.Wrappers;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(DevExpress.XamarinForms.Editors.ChipGroup), typeof(DevExpress.XamarinForms.Editors.Android.BaseChipGroupRenderer<DevExpress.XamarinForms.Editors.ChipGroup>))]
[assembly: ExportRenderer(typeof(DevExpress.XamarinForms.Editors.InputChipGroup), typeof(DevExpress.XamarinForms.Editors.Android.InputChipGroupRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
	/// <summary>
	/// Lets one renderer class serve any element and native view pair, as long as a matching
	/// wrapper is provided.
	/// </summary>
	public class EditorsRenderer<V, N> : ViewRenderer<V, N>, Core.Themes.IThemeChangingHandler where V : global::Xamarin.Forms.View where N : global::Android.Views.View {
		readonly BaseWrapper<V, N> wrapper;
		public EditorsRenderer(Context context, BaseWrapper<V, N> wrapper) : base(context) {
			this.wrapper = wrapper;
		}
		/// <summary>
		/// The old element is disconnected before the new one is initialized. The wrapper's control
		/// becomes the native control only the first time, and Connect runs after Initialize.
		/// </summary>
		protected override void OnElementChanged(ElementChangedEventArgs<V> e) {
			base.OnElementChanged(e);
			if (e.OldElement != null) {
				wrapper.Disconnect();
			}
			if (e.NewElement != null) {
				wrapper.Initialize(Element, Context);
				if (Control == null) {
					SetNativeControl(wrapper.Control);
				}
				wrapper.Connect();
			}
		}
		/// <summary>
		/// For text editors, losing focus hides the keyboard before the base handling runs. Gaining
		/// focus runs the base handling first, then posts showing the keyboard on the inner editor
		/// to the main thread. Other controls get only the base behavior.
		/// </summary>
		protected override void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e) {
			if(Control is DevExpress.Xamarin.Android.Editors.TextEditBase editor) {
				if(!e.Focus) {
					KeyboardManager.HideKeyboard(Control);
					base.OnFocusChangeRequested(sender, e);
					return;
				}
				base.OnFocusChangeRequested(sender, e);
				Device.BeginInvokeOnMainThread(() => KeyboardManager.ShowKeyboard(editor.InternalEditor));
			} else {
				base.OnFocusChangeRequested(sender, e);
			}
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// The wrapper applies the change before the base renderer sees it.
			wrapper.UpdateValue(e.PropertyName);
			base.OnElementPropertyChanged(sender, e);
		}
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			Control.Measure(widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension(Control.MeasuredWidth, Control.MeasuredHeight);
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				wrapper.Disconnect();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Overridden empty, so the base renderer does not apply the element's background color to
		/// the native view.
		/// </summary>
		protected override void UpdateBackgroundColor() { }
		void Core.Themes.IThemeChangingHandler.OnThemeChanged() {
			// The wrapper is called through the theme interface.
			Core.Themes.IThemeChangingHandler handler = wrapper;
			handler.OnThemeChanged();
		}
	}

	public class BaseChipGroupRenderer<T> : EditorsRenderer<T, DevExpress.Xamarin.Android.Editors.ChipGroup> where T : Editors.ChipGroup {
		public BaseChipGroupRenderer(Context context, BaseChipGroupWrapper<T> wrapper) : base(context, wrapper) { }
		/// <summary>
		/// This is the constructor used for plain ChipGroup, with a fresh wrapper for each
		/// renderer.
		/// </summary>
		public BaseChipGroupRenderer(Context context) : base(context, new BaseChipGroupWrapper<T>()) { }
		/// <summary>
		/// Any layout request on a chip group also tells the element that its native size may have
		/// changed.
		/// </summary>
		public override void RequestLayout() {
			base.RequestLayout();
			Element?.NativeSizeChanged();
		}
	}

	public class InputChipGroupRenderer : BaseChipGroupRenderer<InputChipGroup> {
		/// <summary>
		/// InputChipGroup shares the chip-group behavior but uses its own wrapper.
		/// </summary>
		public InputChipGroupRenderer(Context context) : base(context, new InputChipGroupWrapper()) { }
	}
}
