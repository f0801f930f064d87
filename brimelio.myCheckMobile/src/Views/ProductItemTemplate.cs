/*
 * Chooses which of four data templates a list shows for each item, based on the item's runtime
 * type. The templates are not built here; they are assigned from outside through the four
 * properties.
 */
namespace brimelio.myCheckMobile.Views
{
    using DevExpress.XamarinForms.CollectionView;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.PlatformConfiguration;
    using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
    using Rg.Plugins.Popup.Services;
    using Xamarin.Forms.Xaml;
    using AsyncAwaitBestPractices;
    using System.Net.Http;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using brimelio.myCheckMobile.Helpers;

    using brimelio.myCheckMobile.ViewModels;

    using brimelio.myCheckMobile.Shared.Helpers;
    using brimelio.myCheckMobile.Controls;


    using brimelio.myCheckMobile.Shared.Models;
    using brimelio.myCheckMobile.Shared;
    using AsyncAwaitBestPractices.MVVM;
    using Xamarin.Essentials;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;

    public class ProductItemTemplate : DataTemplateSelector
    {
        public DataTemplate ProductCategoryDataTemplate { get; set; }

        public DataTemplate ProductDataTemplate { get; set; }

        public DataTemplate ProductCategoryLineTemplate { get; set; }

        public DataTemplate ProductLineTemplate { get; set; }

        /// <summary>
        /// The checks run in order: ProductCategoriesLine, then ProductsLine, then
        /// ProductCategoryDto. Any other item, including null, falls through to
        /// ProductDataTemplate. A property that was never assigned is returned as null.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is ProductCategoriesLine)
            {
                return ProductCategoryLineTemplate;
            }
            else if (item is ProductsLine)
            {
                return ProductLineTemplate;
            }
            else if (item is ProductCategoryDto)
            {
                return ProductCategoryDataTemplate;
            }

            // This is the fallback, so any item that matched none of the three types above gets
            // the product template.
            return ProductDataTemplate;
        }
    }
}
