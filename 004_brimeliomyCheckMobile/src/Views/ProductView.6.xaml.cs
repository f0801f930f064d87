using DevExpress.XamarinForms.CollectionView;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    public partial class ProductView : ContentView, IDisposable
    {
        private DataTemplate CreateLargeItemsTemplate()
        {
            // Each template invocation creates a new collection view, so every bound group gets
            // its own instance.
            return new DataTemplate(() => CreateItemsCollectionView(90d));
        }

        private DataTemplate CreateSmallItemsTemplate()
        {
            return new DataTemplate(() => CreateItemsCollectionView(50d));
        }

        /// <summary>
        /// Builds one horizontal strip; its BindingContext is expected to expose "Items". Item
        /// width comes from the main list's BindingContext.ItemListWidth, so strips stay in step
        /// with it.
        /// </summary>
        private DXCollectionView CreateItemsCollectionView(double height)
        {
            var collectionView = new DXCollectionView
            {
                HeightRequest = height,
                Orientation = LayoutOrientation.Horizontal,
                ItemSpacing = 5d,
                ItemTemplate = GetProductItemTemplate(),
                SelectionMode = SelectionMode.None,
                IsScrollBarVisible = false
            };

            collectionView.SetBinding(DXCollectionView.ItemsSourceProperty, "Items");
            collectionView.SetBinding(
                DXCollectionView.ItemSizeProperty,
                new Binding("BindingContext.ItemListWidth", source: FindByName("VisibleItemsCollection")));

            return collectionView;
        }

        private DataTemplate GetProductItemTemplate()
        {
            const string key = "ProductItemTemplateSelector";

            // Resources local to this view take precedence; otherwise the application-wide
            // resource is used, which throws if the key is absent there.
            if (Resources != null && Resources.TryGetValue(key, out var template))
                return (DataTemplate)template;

            return (DataTemplate)Application.Current.Resources[key];
        }
    }
}
