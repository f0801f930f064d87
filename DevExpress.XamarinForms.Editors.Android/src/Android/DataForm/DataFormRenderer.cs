/*
 * Hosts a native data form view inside a Xamarin.Forms layout. When the first element arrives,
 * CreateDataForm builds a data source over the element, and from it an editor creator, a wrapper
 * plus events bridge, and a data provider. It then installs the native view and initializes it
 * with the provider and creator. The element receives the wrapper through SetNativeForm and
 * reaches the native view only through a weak reference. Size changes travel back to the element
 * through NativeSizeChanged from RequestLayout, layout-parameter updates and the native change
 * listener. ClearSelf tears everything down on disposal.
 */
using System;
using System.ComponentModel;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using AView = Android.Views.View;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(DevExpress.XamarinForms.DataForm.DataFormView), typeof(DevExpress.XamarinForms.Editors.Android.DataForm.DataFormRenderer))]

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
	public class DataFormRenderer : ViewRenderer<DataFormView, global::DevExpress.Xamarin.Android.Editors.DataFormView>, global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener {
		DataFormBridge eventsBridge;
		DataFormDataProvider dataProvider;
		DataFormDataSource dataSource;
		XamarinEditorsCreator creator;
		public DataFormRenderer(global::Android.Content.Context context) : base(context) { }
		/// <summary>
		/// The form is built only once: if a native control already exists, a later element change
		/// does not rebuild it.
		/// </summary>
		protected override void OnElementChanged(ElementChangedEventArgs<DataFormView> e) {
			base.OnElementChanged(e);
			if(Control != null || e.NewElement == null)
				return;
			CreateDataForm(e.NewElement);
		}
		/// <summary>
		/// Only the four sizing properties are handled; no property change is passed on to the base
		/// renderer.
		/// </summary>
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(DataFormView.VerticalOptions):
				case nameof(DataFormView.HorizontalOptions):
				case nameof(DataFormView.WidthRequest):
				case nameof(DataFormView.HeightRequest):
					UpdateLayoutParams();
					break;
			}
		}
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			Control.Measure(widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension(Control.MeasuredWidth, Control.MeasuredHeight);
		}
		public override void RequestLayout() {
			base.RequestLayout();
			Element?.NativeSizeChanged();
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				ClearSelf();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The element and the native listener are detached before the helpers are disposed, so no
		/// callback reaches a disposed helper. Element and Control must both be non-null here.
		/// </summary>
		void ClearSelf() {
			Element.SetNativeForm(null);
			Control.ChangedListener = null;
			creator?.Dispose();
			creator = null;
			dataProvider?.Dispose();
			dataProvider = null;
			dataSource?.Dispose();
			dataSource = null;
			eventsBridge?.Dispose();
			eventsBridge = null;
		}
		/// <summary>
		/// The data source is created first because the creator, bridge and provider are all built
		/// from it. Initialize runs only after the view is installed as the native control, and the
		/// listener is attached last.
		/// </summary>
		void CreateDataForm(DataFormView dataForm) {
			var native = new global::DevExpress.Xamarin.Android.Editors.DataFormView(Context);
			dataSource = new DataFormDataSource(dataForm);
			creator = new XamarinEditorsCreator(dataForm);
			SetPropertyBridge(native, dataSource, dataForm);
			SetDataProvider(native, dataSource, dataForm);
			SetNativeControl(native);
			native.Initialize(dataProvider, creator);
			native.ChangedListener = this;
		}
		void SetDataProvider(global::DevExpress.Xamarin.Android.Editors.DataFormView nativeView, DataFormDataSource dataSource, DataFormView xfDataForm) {
			dataProvider = new DataFormDataProvider(nativeView.Context, xfDataForm, dataSource);
		}
		/// <summary>
		/// A dimension becomes MatchParent when its alignment is Fill or its request is positive,
		/// and WrapContent otherwise. For example, Start with the default WidthRequest of -1 gives
		/// WrapContent, and Start with WidthRequest 300 gives MatchParent. New parameters, and a
		/// size notification, are issued only when a value actually changes.
		/// </summary>
		void UpdateLayoutParams() {
			var newWidth = Element.HorizontalOptions.Alignment == LayoutAlignment.Fill || Element.WidthRequest > 0 ? LayoutParams.MatchParent : LayoutParams.WrapContent;
			var newHeight = Element.VerticalOptions.Alignment == LayoutAlignment.Fill || Element.HeightRequest > 0 ? LayoutParams.MatchParent : LayoutParams.WrapContent;
			if(Control.LayoutParameters == null || Control.LayoutParameters.Width != newWidth || Control.LayoutParameters.Height != newHeight) {
				Control.LayoutParameters = new ViewGroup.LayoutParams(newWidth, newHeight);
				Element.NativeSizeChanged();
			}
		}
		void SetPropertyBridge(global::DevExpress.Xamarin.Android.Editors.DataFormView nativeView, DataFormDataSource dataSource, DataFormView xfDataForm) {
			// The wrapper that the element keeps references the native view only weakly.
			var impl = new DataFormWrapper(new WeakReference<global::DevExpress.Xamarin.Android.Editors.DataFormView>(nativeView), dataSource);
			eventsBridge = new DataFormBridge(impl, dataSource, xfDataForm);
			xfDataForm.SetNativeForm(impl);
		}
		void global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener.SizeChanged(global::DevExpress.Xamarin.Android.Editors.DataFormView view) {
			// Posted to the main thread rather than called inline.
			Device.BeginInvokeOnMainThread(() => Element.NativeSizeChanged());
		}
		/// <summary>
		/// Reports the size change, then mirrors the collapse state onto the matching group; an id
		/// with no group is ignored.
		/// </summary>
		void global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener.GroupCollapseChanged(int groupId, bool isCollapsed) {
			Element.NativeSizeChanged();
			var group = dataSource.GetGroup(groupId);
			group?.SetValueCore(DataFormGroup.IsCollapsedProperty, isCollapsed);
		}
	}
}
