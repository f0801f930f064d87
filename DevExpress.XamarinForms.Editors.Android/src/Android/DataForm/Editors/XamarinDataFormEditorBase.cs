/*
 * Wraps a Xamarin.Forms editor view, taken from a data form item, so that the native Android data
 * form can host it. The constructor takes the item's inner editor, creates and registers its
 * Android renderer, can wrap that renderer in a container, and subscribes to focus-loss and
 * property-change events. Subclasses choose the bindable property that holds the value: a reset
 * writes the item's value into it, and a read returns it. The native view is looked up lazily and
 * cached, and Dispose undoes the constructor's setup.
 */
using Android.Content;
using Android.Views;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using DevExpress.Xamarin.Android.Editors;
using XamarinControl = Xamarin.Forms;
using XamarinAndroid = Xamarin.Forms.Platform.Android;
using DataFormView = DevExpress.XamarinForms.DataForm.DataFormView;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    abstract class XamarinDataFormEditorBase<TXFView, TAView> : XamarinDataFormAbstractEditorBase
        where TXFView : XamarinControl.View
        where TAView : global::Android.Views.View
    {
        readonly RendererContainer rendererContainer;
        protected readonly XamarinAndroid.IVisualElementRenderer renderer;
        TAView nativeView;
        
        protected abstract XamarinControl.BindableProperty EditorValueProperty { get; }

        protected virtual bool RequiresRendererContainer => false;

        /// <summary>
        /// Editors whose RequiresRendererContainer is true expose the container; all others expose
        /// the renderer's view directly.
        /// </summary>
        public override global::Android.Views.View View => 
            rendererContainer != null ? rendererContainer : renderer.View;

        /// <summary>
        /// The view is looked up on first access and cached until Dispose clears it. A null result
        /// is not cached, so the next access looks it up again.
        /// </summary>
        protected TAView NativeView {
            get {
                if(nativeView == null)
                    nativeView = GetNativeView();
                return nativeView;
            }
        }
        
        public TXFView Element { get; }
        
        public override Xamarin.Android.Editors.EditBase Edit {
            get {
                Xamarin.Android.Editors.EditBase devexpressEdit = NativeView as Xamarin.Android.Editors.EditBase;
                if(devexpressEdit != null)
                    return devexpressEdit;
                return base.Edit;
            }
        }
        
        public XamarinDataFormEditorBase(Context context, DataFormView dataForm, DataFormItem dataFormItem)
            : base(dataForm, dataFormItem)
        {
            // Element is null when the item's inner editor is not a TXFView. In that case no
            // renderer is created and no handlers are attached.
            Element = CreateEditor();
            if(Element != null) {
                renderer = XamarinAndroid.Platform.CreateRendererWithContext(Element, context);
                XamarinAndroid.Platform.SetRenderer(Element, renderer);
                if(RequiresRendererContainer)
                    rendererContainer = new RendererContainer(context, renderer);
                
                Element.Unfocused += OnEditorLostFocus;
                Element.PropertyChanged += OnEditorPropertyChanged;
            }
        }
        
        /// <summary>
        /// Tries three sources in order: the hosted View, then the renderer's view, then the
        /// renderer's Control when the renderer is a ViewRenderer for these types. It returns null
        /// if none matches. For the switch editor, TAView is the plain Android View, so the first
        /// cast succeeds and returns whatever View holds, including a container.
        /// </summary>
        protected virtual TAView GetNativeView() {
            TAView nativeView = View as TAView;
            if(nativeView != null)
                return nativeView;
            nativeView = renderer.View as TAView;
            if(nativeView != null)
                return nativeView;
            return (renderer as XamarinAndroid.ViewRenderer<TXFView, TAView>)?.Control;
        }
        
        protected override void ResetEditorValueCore() {
            Element.SetValue(EditorValueProperty, Item.GetValue());
        }
        
        /// <summary>
        /// The item configures the element first, so any AutomationId it sets is the one copied to
        /// the native ContentDescription. The subclass hook runs last.
        /// </summary>
        public override void Configure() {
            Item.ConfigureEditor(Element);
            if(NativeView != null)
                NativeView.ContentDescription = Element.AutomationId;
            ConfigureEditor();
        }
        
        protected override object GetEditorValue() {
            return Element.GetValue(EditorValueProperty);
        }
        
        protected TXFView CreateEditor() {
            return Item.InnerEditor as TXFView;
        }

        protected override string EditorValuePropertyName => EditorValueProperty.PropertyName;
        
        protected override XamarinControl.Element PropertyChangedTarget => Element;

        protected virtual void ConfigureEditor() { }

        /// <summary>
        /// Reverses the constructor. Handlers are removed and the element is detached from its
        /// parent and renderer registration before the container and then the renderer are
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(Element != null) {
                    Element.Unfocused -= OnEditorLostFocus;
                    Element.PropertyChanged -= OnEditorPropertyChanged;
                    Element.Parent = null;
                    XamarinAndroid.Platform.SetRenderer(Element, null);
                    rendererContainer?.Dispose();
                    renderer?.Dispose();
                }
                nativeView = null;
                EditorErrorProvider = null;
            }
            base.Dispose(disposing);
        }
    }
}
