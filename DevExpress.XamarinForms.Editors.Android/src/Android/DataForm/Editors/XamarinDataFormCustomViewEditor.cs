/*
 * Hosts a Xamarin.Forms view supplied by a custom data form item as that item's editor. Configure
 * swaps in the item's EditorView and wraps its renderer in a RendererContainer, which sends
 * unfocus and layout requests back to this editor. The value lives in the item's EditorValue, and
 * changes to it reach the base handler through the item's PropertyChanged. The view's binding
 * context follows the form's DataObject unless the context was set on the view itself. A flag
 * records whether EditorValue changed since the last reset, and a commit does nothing but return
 * true until it has.
 */
using System.ComponentModel;
using Android.Views;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.DataForm;
using Com.Devexpress.Editors.DataForm.Protocols;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using System;
using Android.Content;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors
{
    internal class XamarinDataFormCustomViewEditor : XamarinDataFormAbstractEditorBase
    {
        readonly Context context;

        /// <summary>
        /// Set by any EditorValue change and cleared by a reset. While it is false,
        /// CommitEditorValue returns true without committing.
        /// </summary>
        bool isEditorValueBackdoorChanged = false;

        global::Xamarin.Forms.View customView;
        global::Android.Views.View nativeView;
        /// <summary>
        /// True when the view's BindingContext was set from outside this editor. In that case
        /// DataObject changes are not pushed to the view.
        /// </summary>
        bool isCustomViewBindingContextManualSet = false;

        public XamarinDataFormCustomViewEditor(Context context, DataFormView dataForm, DataFormItem item) : base(dataForm, item)
        {
            this.context = context;
            DataForm.PropertyChanged += DataForm_PropertyChanged;
            Item.PropertyChanged += OnEditorPropertyChanged;
        }
        public override global::Android.Views.View View
        {
            get
            {
                // A renderer container is returned as is. For any other view group that has
                // children, its first child is returned instead.
                if (nativeView is RendererContainer)
                    return nativeView;
                ViewGroup viewGroup = nativeView as ViewGroup;
                return viewGroup != null && viewGroup.ChildCount > 0 ? viewGroup.GetChildAt(0) : nativeView;
            }
        }
        protected override string EditorValuePropertyName => "EditorValue";

        protected override Element PropertyChangedTarget => Item;

        private void DataForm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DataObject" && customView != null && !isCustomViewBindingContextManualSet)
            {
                customView.BindingContext = DataForm.DataObject;
                // Assigning BindingContext above raises BindingContextChanged, which sets this
                // flag to true whenever the context is non-null. Clearing it again keeps the
                // form's own assignment from counting as a manual one.
                isCustomViewBindingContextManualSet = false;
            }
        }
        private void CustomView_BindingContextChanged(object sender, EventArgs e)
        {
            // Any non-null context counts as manual here, including one assigned by the form.
            // DataForm_PropertyChanged undoes that for its own assignments.
            if (customView?.BindingContext != null)
                isCustomViewBindingContextManualSet = true;
        }

        void ResetNativeView() {
            nativeView = null;
            if(customView != null) {
                // Reuses an existing renderer for the view and creates one with this context only
                // when none exists.
                var renderer = Platform.GetRenderer(customView);
                if(renderer == null)
                    renderer = Platform.CreateRendererWithContext(customView, context);
                RendererContainer container = new RendererContainer(context, renderer);
                // Relays native layout requests to the Forms view as NativeSizeChanged, so the
                // Forms view re-measures.
                container.LayoutRequested += OnRendererContainerLayoutRequested;
                nativeView = container;

                customView.Unfocused += OnEditorLostFocus;

                // IsSet reports whether BindingContext has an explicitly set value on the view. An
                // explicit value is kept rather than replaced with DataObject.
                isCustomViewBindingContextManualSet = customView.IsSet(BindableObject.BindingContextProperty);
                if(!isCustomViewBindingContextManualSet)
                {
                    customView.BindingContext = DataForm.DataObject;
                }
                // Subscribed after the initial assignment, so that assignment is not recorded as a
                // manual context.
                customView.BindingContextChanged += CustomView_BindingContextChanged;
            }
        }
        private void OnRendererContainerLayoutRequested(object sender, EventArgs e)
        {
            customView?.NativeSizeChanged();
        }
        protected override void ResetEditorValueCore() {
            var item = Item as DataFormCustomItem;
            if(item != null) {
                // Restores EditorValue from the item's stored value. The base runs this with the
                // change handler detached, so the flag has to be cleared here explicitly.
                item.EditorValue = Item.GetValue();
                isEditorValueBackdoorChanged = false;
            }
        }
        protected override void OnEditorPropertyChangedCore() {
            isEditorValueBackdoorChanged = true;
            base.OnEditorPropertyChangedCore();
        }
        /// <summary>
        /// An editor whose value was not changed reports success without calling the data form.
        /// </summary>
        public override bool CommitEditorValue() {
            if(!isEditorValueBackdoorChanged)
                return true;
            return base.CommitEditorValue();
        }
        public override void Configure() {
            DataFormCustomItem item = Item as DataFormCustomItem;
            if(item != null) {
                // The native view is rebuilt only when the item's EditorView instance has changed,
                // so repeated Configure calls keep the current view.
                if(customView != item.EditorView) {
                    ReleaseCurrentEditor();
                    customView = item.EditorView;
                    ResetNativeView();
                }
                // An explicitly set AutomationId is copied to ContentDescription only when
                // ContentDescription is still empty.
                if (nativeView != null && string.IsNullOrEmpty(nativeView.ContentDescription) && Item.IsSet(Element.AutomationIdProperty))
                {
                    nativeView.ContentDescription = item.AutomationId;
                }
            }
        }
        protected override object GetEditorValue() {
            var item = Item as DataFormCustomItem;
            // Items that are not custom items fall back to the item's stored value.
            return item != null ? item.EditorValue : Item.GetValue();
        }
        void ReleaseCurrentEditor() {
            if (customView != null)
            {
                // Unparents the view and removes each handler that ResetNativeView attached, then
                // drops both the view and native references.
                customView.Parent = null;
                customView.Unfocused -= OnEditorLostFocus;
                customView.BindingContextChanged -= CustomView_BindingContextChanged;
                customView = null;

                if (nativeView is RendererContainer container)
                    container.LayoutRequested -= OnRendererContainerLayoutRequested;

                nativeView = null;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Undoes the two subscriptions made in the constructor.
                DataForm.PropertyChanged -= DataForm_PropertyChanged;
                Item.PropertyChanged -= OnEditorPropertyChanged;
                ReleaseCurrentEditor();
            }
            base.Dispose(disposing);
        }
    }
}
