/*
 * Wraps a drop-down item template so the view it creates sits inside a Grid whose background is
 * bound to the appearance context's selected-item background color. A plain template is wrapped
 * directly. A template selector is wrapped by this class, which in turn wraps whatever template
 * the inner selector picks for each item.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Internal.Views {
    class DropDownSelectedItemTemplateWrapper : DataTemplateSelector {
        public static DataTemplate Create(DataTemplate dataTempate, DropDownItemsAppearanceContext appearanceContext) {
            var customTemplateSelector = dataTempate as DataTemplateSelector;
            if(customTemplateSelector != null) {
                return new DropDownSelectedItemTemplateWrapper(customTemplateSelector, appearanceContext);
            }
            return new DataTemplate(() => {
                return CreateWrapper((View)dataTempate.CreateContent(), appearanceContext);
            });
        }
        /// <summary>
        /// The binding path is a string, so it must match the context's property name exactly, and
        /// its source is the context rather than the item. Callers cast the created content to
        /// View, which throws if the template produces anything else.
        /// </summary>
        static object CreateWrapper(View customView, DropDownItemsAppearanceContext appearanceContext) {
            var grid = new Grid();
            var binding = new Binding("DropDownSelectedItemBackgroundColor", source: appearanceContext);
            grid.SetBinding(VisualElement.BackgroundColorProperty, binding);
            grid.Children.Add(customView);
            return grid;
        }

        public DropDownSelectedItemTemplateWrapper(DataTemplateSelector customTemplateSelector, DropDownItemsAppearanceContext appearanceContext) {
            CustomTemplateSelector = customTemplateSelector;
            AppearanceContext = appearanceContext;
        }
        DataTemplateSelector CustomTemplateSelector { get; }
        DropDownItemsAppearanceContext AppearanceContext { get; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
            return new DataTemplate(() => {
                return CreateWrapper((View)CustomTemplateSelector.SelectTemplate(item, container).CreateContent(), AppearanceContext);
            });
        }
    }
}
