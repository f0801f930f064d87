/*
 * Chooses a row template by the item's ShowPax flag: the false template when it is false, the true
 * template otherwise, and no template for items that are not TableVisualModel.
 */
using brimelio.myCheckMobile.Models;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    public class TableDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ShowPaxFalseTemplate { get; set; }

        public DataTemplate ShowPaxTrueTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var data = item as TableVisualModel;

            if (data == null)
                return null;

            if (data.ShowPax == false)
                return ShowPaxFalseTemplate;
            else
                return ShowPaxTrueTemplate;
        }
    }
}
