/*
 * Presents a cross-platform popup element on Android through a native dropdown container, while
 * the renderer's own view stays an invisible, zero-size placeholder. When an element arrives, a
 * container is built and stored in the shadowing Control property. The renderer registers itself
 * as that container's listener, and every setting is then copied across in one pass. Later, single
 * property changes are forwarded one at a time, and a theme change repeats the full copy. Native
 * open, close and animation callbacks are turned into element events, and IsOpen is written back
 * with SetValueFromRenderer so the element follows the container's real state. The popup content
 * gets its own renderer inside a PopupContentRendererContainer, and the placement target is
 * resolved to the native view of its renderer.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;
using DevExpress.XamarinForms.Popup;
using DevExpress.XamarinForms.Core;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using DevExpress.XamarinForms.Popup.Android;
using AViewStates = Android.Views.ViewStates;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Popup.DXPopup), typeof(DevExpress.XamarinForms.Editors.Android.DXPopupRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
	public class DXPopupRenderer : ViewRenderer<DXPopup, AView>, IThemeChangingHandler, DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListener, DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener, DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListener {
		/// <summary>
		/// Native view of the element's PlacementTarget, or null when there is no target or the
		/// target has no renderer yet.
		/// </summary>
		AView placementTargetNativeView;
		/// <summary>
		/// Owns the wrapper around the content's renderer; it is disposed and rebuilt whenever the
		/// content is reassigned or all properties are reapplied.
		/// </summary>
		PopupContentRendererContainer contentRendererContainer;
		/// <summary>
		/// Registering with the theme manager lets OnThemeChanged reapply themed values; Visibility
		/// is set through base because the override below ignores assignments.
		/// </summary>
		public DXPopupRenderer(Context context) : base(context) {
			ThemeManager.AddThemeChangedHandler(this);
			base.Visibility = AViewStates.Gone;
		}
		/// <summary>
		/// Hides the base Control: the base native control is only an empty placeholder view, while
		/// this property holds the dropdown container that actually shows the popup.
		/// </summary>
		public new DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer Control { get; private set; }
		/// <summary>
		/// Always reports Gone and discards assignments, so nothing outside can make the
		/// placeholder visible.
		/// </summary>
		public override AViewStates Visibility {
			get => AViewStates.Gone; set { }
		}
		/// <summary>
		/// The content is detached from the container before the container is disposed, and each
		/// reference is nulled so later callbacks see null.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				placementTargetNativeView = null;
				if (contentRendererContainer != null) {
					contentRendererContainer.Dispose();
					contentRendererContainer = null;
				}
				if (Control != null) {
					Control.ContentView = null;
					Control.Dispose();
					Control = null;
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Keeps the first two arguments and passes zero for the other four; together with the zero
		/// OnMeasure and the empty OnLayout, this keeps the placeholder from taking any space.
		/// </summary>
		public override void MeasureAndLayout(int p0, int p1, int p2, int p3, int p4, int p5) {
			base.MeasureAndLayout(p0, p1, 0, 0, 0, 0);
		}
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			SetMeasuredDimension(0, 0);
		}
		protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
		}
		protected override void OnElementChanged(ElementChangedEventArgs<DXPopup> e) {
			base.OnElementChanged(e);
			if (e.NewElement != null) {
				// The empty view satisfies the base renderer's need for a native control; the
				// popup itself lives in the container created next.
				SetNativeControl(new AView(Context));
				Control = new DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer(Context);
				// The listeners are attached before the properties are copied, so any callback the
				// container raises while DropdownOpen is being assigned reaches the element.
				Control.Listener = this;
				Control.AnimationListener = this;
				Control.CoerceListener = this;
				AssignNativeControlProperties();
			}
		}
		/// <summary>
		/// Falls back to the base until both the container and the element exist. After that, an id
		/// of "Popup1" labels the placeholder "Popup1_Container" and the container "Popup1"; a null
		/// id gives "_Container" and leaves the container unchanged.
		/// </summary>
		protected override void SetAutomationId(string id) {
			if (Control == null || Element == null) {
				base.SetAutomationId(id);
				return;
			}
			ContentDescription = id + "_Container";
			if (!string.IsNullOrEmpty(id)) {
				Control.ContentDescription = id;
			}
		}
		/// <summary>
		/// Performs the full copy, used at creation and on every theme change. Sizes are converted
		/// from device-independent units with ToPixels and truncated to int, so 10 at a density of
		/// 2.5 gives 25. Themed values come from DefaultThemeStyle's Actual* properties, while the
		/// horizontal threshold, minimum sizes and margin are read from the element directly.
		/// </summary>
		protected void AssignNativeControlProperties() {
			Control.DropdownOpen = Element.IsOpen;
			// Because this call is part of the full copy, every theme change also rebuilds the
			// content renderer.
			UpdateContentView();
			UpdatePlacementTarget();
			Control.Placement = Element.Placement.ToDXPlacement();
			Control.HorizontalAlignment = Element.HorizontalAlignment.ToDXDropdownHorizontalAlignment();
			Control.VerticalAlignment = Element.VerticalAlignment.ToDXDropdownVerticalAlignment();
			Control.PlacementVerticalThreshold = (int)Context.ToPixels(Element.DefaultThemeStyle.ActualPlacementVerticalThreshold);
			Control.PlacementHorizontalThreshold = (int)Context.ToPixels(Element.PlacementHorizontalThreshold);
			Control.MinHeight = (int)Context.ToPixels(Element.MinimumHeightRequest);
			Control.MinWidth = (int)Context.ToPixels(Element.MinimumWidthRequest);
			// The native container takes one radius, so only the top-left value of the themed
			// corner radius is used.
			Control.CornerRadius = Context.ToPixels(Element.DefaultThemeStyle.ActualCornerRadius.TopLeft);
			Control.ShadowColor = Element.DefaultThemeStyle.ActualShadowColor.ToAndroid();
			Control.ShadowRadius = (int)Context.ToPixels(Element.DefaultThemeStyle.ActualShadowRadius);
			Control.ShadowOffset = new DevExpress.Xamarin.Android.Dropdown.Utils.Offset((int)Context.ToPixels(Element.DefaultThemeStyle.ActualShadowHorizontalOffset), (int)Context.ToPixels(Element.DefaultThemeStyle.ActualShadowVerticalOffset));
			Control.ScrimColor = Element.DefaultThemeStyle.ActualScrimColor.ToAndroid();
			// Fractional milliseconds are truncated, for example 250.7 ms becomes 250.
			Control.AnimationDuration = (long)Element.DefaultThemeStyle.ActualAnimationDuration.TotalMilliseconds;
			Control.AllowAnimation = Element.AllowAnimation;
			Control.AllowShadow = Element.AllowShadow;
			Control.AllowScrim = Element.AllowScrim;
			Control.BackgroundColor = Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid();
			Control.Margin = Element.Margin.ToRect(Context);
		}
		/// <summary>
		/// Each listed property recomputes only its own native setting, using the same expression
		/// as AssignNativeControlProperties, so both places must change together. Only names that
		/// are not listed reach the base renderer.
		/// </summary>
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(DXPopup.IsOpen):
					// The container's open and close callbacks write IsOpen back, which keeps the
					// element and the container in step after this push.
					Control.DropdownOpen = Element.IsOpen;
					break;
				case nameof(DXPopup.Content):
					UpdateContentView();
					break;
				case nameof(DXPopup.PlacementTarget):
					UpdatePlacementTarget();
					break;
				case nameof(DXPopup.Placement):
					Control.Placement = Element.Placement.ToDXPlacement();
					break;
				case nameof(DXPopup.HorizontalAlignment):
					Control.HorizontalAlignment = Element.HorizontalAlignment.ToDXDropdownHorizontalAlignment();
					break;
				case nameof(DXPopup.VerticalAlignment):
					Control.VerticalAlignment = Element.VerticalAlignment.ToDXDropdownVerticalAlignment();
					break;
				case nameof(DXPopup.PlacementVerticalThreshold):
					Control.PlacementVerticalThreshold = (int)Context.ToPixels(Element.DefaultThemeStyle.ActualPlacementVerticalThreshold);
					break;
				case nameof(DXPopup.PlacementHorizontalThreshold):
					Control.PlacementHorizontalThreshold = (int)Context.ToPixels(Element.PlacementHorizontalThreshold);
					break;
				case nameof(DXPopup.MinimumHeightRequest):
					Control.MinHeight = (int)Context.ToPixels(Element.MinimumHeightRequest);
					break;
				case nameof(DXPopup.MinimumWidthRequest):
					Control.MinWidth = (int)Context.ToPixels(Element.MinimumWidthRequest);
					break;
				case nameof(DXPopup.CornerRadius):
					Control.CornerRadius = Context.ToPixels(Element.DefaultThemeStyle.ActualCornerRadius.TopLeft);
					break;
				case nameof(DXPopup.ShadowColor):
					Control.ShadowColor = Element.DefaultThemeStyle.ActualShadowColor.ToAndroid();
					break;
				case nameof(DXPopup.ShadowRadius):
					Control.ShadowRadius = (int)Context.ToPixels(Element.DefaultThemeStyle.ActualShadowRadius);
					break;
				case nameof(DXPopup.ShadowHorizontalOffset):
				// The native offset carries both axes, so a change to either one rebuilds it from
				// both themed values.
				case nameof(DXPopup.ShadowVerticalOffset):
					Control.ShadowOffset = new DevExpress.Xamarin.Android.Dropdown.Utils.Offset((int)Context.ToPixels(Element.DefaultThemeStyle.ActualShadowHorizontalOffset), (int)Context.ToPixels(Element.DefaultThemeStyle.ActualShadowVerticalOffset));
					break;
				case nameof(DXPopup.ScrimColor):
					Control.ScrimColor = Element.DefaultThemeStyle.ActualScrimColor.ToAndroid();
					break;
				case nameof(DXPopup.AnimationDuration):
					Control.AnimationDuration = (long)Element.DefaultThemeStyle.ActualAnimationDuration.TotalMilliseconds;
					break;
				case nameof(DXPopup.AllowAnimation):
					Control.AllowAnimation = Element.AllowAnimation;
					break;
				case nameof(DXPopup.AllowShadow):
					Control.AllowShadow = Element.AllowShadow;
					break;
				case nameof(DXPopup.AllowScrim):
					Control.AllowScrim = Element.AllowScrim;
					break;
				case nameof(DXPopup.BackgroundColor):
					Control.BackgroundColor = Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid();
					break;
				case nameof(DXPopup.Margin):
					Control.Margin = Element.Margin.ToRect(Context);
					break;
				default:
					base.OnElementPropertyChanged(sender, e);
					break;
			}
		}
		/// <summary>
		/// The previous content wrapper is disposed first. Null content simply clears the
		/// container. Setting Parent places the content in the element's logical tree, so it
		/// inherits the element's BindingContext. SetRenderer records the new renderer so
		/// Platform.GetRenderer can find it later.
		/// </summary>
		void UpdateContentView() {
			if (contentRendererContainer != null) {
				contentRendererContainer.Dispose();
				contentRendererContainer = null;
			}
			if (Element.Content == null) {
				Control.ContentView = null;
				return;
			}
			Element.Content.Parent = Element;
			var contentRenderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(Element.Content, Context);
			global::Xamarin.Forms.Platform.Android.Platform.SetRenderer(Element.Content, contentRenderer);
			contentRendererContainer = new PopupContentRendererContainer(Context, contentRenderer);
			Control.ContentView = contentRendererContainer;
		}
		/// <summary>
		/// Resolves the target to a native view. If the target has not been rendered yet, the
		/// container gets null. That result is only retried when PlacementTarget changes again or a
		/// theme change reapplies everything.
		/// </summary>
		void UpdatePlacementTarget() {
			if (Element.PlacementTarget == null) {
				Control.PlacementTarget = null;
				placementTargetNativeView = null;
				return;
			}
			var placementTargetRenderer = global::Xamarin.Forms.Platform.Android.Platform.GetRenderer(Element.PlacementTarget);
			if (placementTargetRenderer == null) {
				placementTargetNativeView = null;
				Control.PlacementTarget = null;
				return;
			}
			// For a ViewRenderer its inner Control is used as the anchor; any other renderer
			// supplies its whole View.
			var viewRenderer = placementTargetRenderer as ViewRenderer;
			if (viewRenderer != null) {
				placementTargetNativeView = viewRenderer.Control;
			} else {
				placementTargetNativeView = placementTargetRenderer.View;
			}
			Control.PlacementTarget = placementTargetNativeView;
		}
		/// <summary>
		/// Skipped when the container is missing or its Java peer handle is zero, which happens
		/// once the container has been released.
		/// </summary>
		void IThemeChangingHandler.OnThemeChanged() {
			if (Control == null || Control.Handle == System.IntPtr.Zero)
				return;
			AssignNativeControlProperties();
		}
		/// <summary>
		/// The bool from the element's Opening event is handed back to the container unchanged.
		/// </summary>
		bool DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListener.DropdownWillOpen() {
			return Element.RaiseOpening();
		}
		void DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListener.DropdownOpened() {
			// IsOpen is synced before Opened is raised, so handlers read the updated value.
			Element.SetValueFromRenderer(DXPopup.IsOpenProperty, Control.DropdownOpen);
			Element.RaiseOpened();
		}
		/// <summary>
		/// The bool from the element's Closing event is handed back to the container unchanged.
		/// </summary>
		bool DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListener.DropdownWillClose() {
			return Element.RaiseClosing();
		}
		void DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListener.DropdownClosed() {
			// As with opening, IsOpen is synced before Closed is raised.
			Element.SetValueFromRenderer(DXPopup.IsOpenProperty, Control.DropdownOpen);
			Element.RaiseClosed();
		}
		void DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListener.DropdownResized() {
		}
		/// <summary>
		/// The four animation callbacks each forward to the element's matching event.
		/// </summary>
		void DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener.OpeningAnimationWillStart() {
			Element.RaiseOpeningAnimationStarting();
		}
		void DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener.OpeningAnimationComplete() {
			Element.RaiseOpeningAnimationCompleted();
		}
		void DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener.ClosingAnimationWillStart() {
			Element.RaiseClosingAnimationStarting();
		}
		void DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener.ClosingAnimationComplete() {
			Element.RaiseClosingAnimationCompleted();
		}
		/// <summary>
		/// When the container calls this, IsOpen is set to the container's current DropdownOpen and
		/// no open or close events are raised.
		/// </summary>
		void DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListener.CoerceIsDropdownOpen() {
			Element.SetValueFromRenderer(DXPopup.IsOpenProperty, Control.DropdownOpen);
		}
	}
}
