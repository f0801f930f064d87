using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android {
    /// <summary>
    /// Makes native views from a data template: each requested view is the template's content for
    /// a binding context (content without one takes the owner's), parented to the owner and drawn
    /// by a renderer. Views are made once per binding context and reused, and the Forms view
    /// of a native view can be looked up again.
    /// </summary>
    abstract class TemplatedViewProviderBase<TNativeView, TRenderer> where TNativeView : class {
        readonly Element parent;
        readonly DataTemplate template;
        readonly bool isContent;
        readonly Dictionary<object, TNativeView> viewsByContext = new Dictionary<object, TNativeView>();
        readonly Dictionary<TNativeView, VisualElement> elementsByView = new Dictionary<TNativeView, VisualElement>();
        static readonly object nullContext = new object();

        protected TemplatedViewProviderBase(Element parent, DataTemplate template, bool isContent) {
            this.parent = parent;
            this.template = template;
            this.isContent = isContent;
        }

        protected abstract TRenderer CreateRenderer(VisualElement element);
        protected abstract TNativeView GetNativeView(TRenderer renderer);

        public TNativeView RequestView(object bindingContext) {
            object key = bindingContext ?? nullContext;
            if(viewsByContext.TryGetValue(key, out var view))
                return view;
            var element = CreateElement(bindingContext);
            if(element == null)
                return null;
            view = GetNativeView(CreateRenderer(element));
            viewsByContext[key] = view;
            elementsByView[view] = element;
            return view;
        }

        /// <summary>A view shown again takes part in layout again.</summary>
        public void EnableView(TNativeView view) {
            var element = GetXamarinViewByNative(view);
            if(element != null)
                element.IsPlatformEnabled = true;
        }

        public VisualElement GetXamarinViewByNative(TNativeView view) {
            return view != null && elementsByView.TryGetValue(view, out var element) ? element : null;
        }

        VisualElement CreateElement(object bindingContext) {
            var selected = template is DataTemplateSelector selector ? selector.SelectTemplate(bindingContext, parent) : template;
            var content = selected?.CreateContent();
            var element = content as VisualElement ?? (content as ViewCell)?.View;
            if(element == null)
                return null;
            // Content with no context of its own shows the owner's binding context.
            element.BindingContext = isContent && bindingContext == null ? parent.BindingContext : bindingContext;
            element.Parent = parent;
            return element;
        }
    }
}
