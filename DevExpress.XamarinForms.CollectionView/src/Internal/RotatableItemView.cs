/*
 * Hosts one child view and, when IsVertical is set, turns it a quarter turn counterclockwise so
 * horizontal content runs vertically. Changes to either bindable property go through Update, which
 * sets rotation, anchor and translation. Measure and layout swap width and height so the child is
 * sized in its own unrotated frame. Size allocation keeps the translation in step with the new
 * height.
 */
using Xamarin.Forms;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.CollectionView.Internal {
	public class RotatableItemView : ContentView {
		public static readonly BindableProperty IsVerticalProperty;
		public static readonly BindableProperty RotatableContentProperty;
		static RotatableItemView() {
			IsVerticalProperty = BindingUtils.Instance.CreateBindableProperty<RotatableItemView, bool>(
				o => o.IsVertical, false, changeHandler: (x, oldValue, newValue) => { (x as RotatableItemView).OnIsVerticalChanged((bool)oldValue, (bool)newValue); });
			RotatableContentProperty = BindingUtils.Instance.CreateBindableProperty<RotatableItemView, View>(
				o => o.RotatableContent, changeHandler: (x, oldValue, newValue) => { (x as RotatableItemView).OnRotatableContentChanged(oldValue as View, newValue as View); });
		}
		public RotatableItemView() {}
		public bool IsVertical {
			get { return (bool)GetValue(IsVerticalProperty); }
			set { SetValue(IsVerticalProperty, value); }
		}
		public View RotatableContent {
			get { return (View)GetValue(RotatableContentProperty); }
			set { SetValue(RotatableContentProperty, value); }
		}
		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint) {
			if(IsVertical) {
				// The constraints are swapped for measuring and the result is swapped back, so a
				// 300x40 content request becomes a 40x300 request.
				var size = base.OnMeasure(heightConstraint, widthConstraint).Request;
				return new SizeRequest(new Size(size.Height, size.Width));
			}
			return base.OnMeasure(widthConstraint, heightConstraint);
		}
		protected override void LayoutChildren(double x, double y, double width, double height) {
			if(IsVertical) {
				// The child gets swapped extents so that, once rotated, it fills this frame.
				base.LayoutChildren(x, y, height, width);
				return;
			}
			base.LayoutChildren(x, y, width, height);
		}
		protected override void OnSizeAllocated(double width, double height) {
			base.OnSizeAllocated(width, height);
			if(RotatableContent != null) {
				// Height can change after Update has run, so the offset that keeps the rotated
				// content in the frame is refreshed here.
				RotatableContent.TranslationY = IsVertical ? height : 0;
			}
		}
		void OnIsVerticalChanged(bool oldValue, bool newValue) {
			Update();
		}
		void OnRotatableContentChanged(View oldValue, View newValue) {
			// Content mirrors RotatableContent so that the view being rotated is the one measured
			// and laid out.
			Content = RotatableContent;
			Update();
		}
		void Update() {
			if(RotatableContent == null) return;
			if(IsVertical) {
				// Rotating -90 degrees about the top-left corner lifts the content above the
				// origin, and translating it down by Height brings it back into view.
				RotatableContent.Rotation = -90;
				RotatableContent.AnchorX = 0;
				RotatableContent.AnchorY = 0;
				RotatableContent.TranslationY = Height;
				return;
			}
			RotatableContent.Rotation = 0;
			RotatableContent.AnchorX = 0.5;
			RotatableContent.AnchorY = 0.5;
			RotatableContent.TranslationY = 0;
		}
	}
}
