/*
 * Caches one area's product categories, profile product categories and products, fetched from
 * DataService with the area's key and a session key made once per instance. Load starts all three
 * fetches at once and keeps each running task. The public accessors pass that task, the cached
 * list and the matching loader to TryGet, which awaits the task, clears it, and fetches again when
 * the list it was given is null. The category loaders also stamp display colors on each returned
 * category before storing the list, and every loader writes its own field for later calls.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Services;

namespace brimelio.myCheckMobile.Cache
{
    public class AreaCache
    {
        private bool _loaded;
        private Guid _areaKey;
        /// <summary>
        /// Generated once per cache and sent with every DataService request this instance makes.
        /// </summary>
        private Guid _sessionKey = Guid.NewGuid();
        /// <summary>
        /// Unselected category background, read from the application resource "lightGray" when the
        /// cache is constructed, so that resource must exist before an AreaCache is created.
        /// </summary>
        private string _unselectedColor = ((Color)Application.Current.Resources["lightGray"]).ToHexString();
        private string _selectedColor = Color.LightGray.ToHexString();
        public AreaCache(Guid areaKey)
        {
            _areaKey = areaKey;
        }
        public void Load()
        {
            // The flag makes repeated calls start the fetches only once. Calling Load is optional,
            // because the accessors fetch on demand when no task is pending.
            if (_loaded) return;
            _loaded = true;
            _productCategoriesLoaderTask = ProductCategoriesLoader();
            _profileProductCategoriesLoaderTask = ProfileProductCategoriesLoader();
            _productsLoaderTask = ProductsLoader();
        }

        #region Product categories
        private Task<EntityList<ProductCategoryDto>> _productCategoriesLoaderTask;
        private Task<EntityList<ProductCategoryDto>> _profileProductCategoriesLoaderTask;
        private Task<EntityList<ProductDto>> _productsLoaderTask;
        private EntityList<ProductCategoryDto> _productCategories;
        private EntityList<ProductCategoryDto> _profileProductCategories;
        private EntityList<ProductDto> _products;
        /// <summary>
        /// Doubles as the reload path for ProductCategories: it fetches, colors and stores the list
        /// in _productCategories, then returns it.
        /// </summary>
        private async Task<EntityList<ProductCategoryDto>> ProductCategoriesLoader()
        {
            var result = await DataService.GetProductCategories(_areaKey, _sessionKey);
            // Entities may be null, in which case no colors are set but the result is still
            // stored.
            result.Entities?.ForEach(entry =>
            {
                entry.BackgroundColor = _unselectedColor;
                entry.ForeColor = Color.White.ToHexString();
                entry.SelectedBackgroundColor = _selectedColor;
                entry.SelectedForeColor = Color.Black.ToHexString();
            });
            _productCategories = result;

            var toppingCategories = _productCategories.Entities?.Where(x => x.ToppingItems != null && x.ToppingItems.Count() > 0).ToList();

            return result;
        }
        private async Task<EntityList<ProductCategoryDto>> ProfileProductCategoriesLoader()
        {
            var result = await DataService.GetProfileProductCategories(_areaKey, _sessionKey);
            result.Entities?.ForEach(entry =>
            {
                entry.BackgroundColor = _unselectedColor;
                entry.ForeColor = Color.White.ToHexString();
                entry.SelectedBackgroundColor = _selectedColor;
                entry.SelectedForeColor = Color.Black.ToHexString();
            });
            _profileProductCategories = result;

            var toppingCategories = _profileProductCategories.Entities?.Where(x => x.ToppingItems != null && x.ToppingItems.Count() > 0).ToList();

            return result;
        }
        private async Task<EntityList<ProductDto>> ProductsLoader()
        {
            var result = await DataService.GetProducts(_areaKey, _sessionKey);
            _products = result;
            return result;
        }

        /// <summary>
        /// Waits for a pending loader and then fetches again only if needed. entityList is the
        /// field's value read when the accessor was called, not a value written by the awaited
        /// loader.
        /// </summary>
        private async Task<EntityList<T>> TryGet<T>(Task loader, Action onLoaderFinished, EntityList<T> entityList, Func<Task<EntityList<T>>> reloadDataResolver)
        {
            if (loader != null)
            {
                try
                {
                    await Task.WhenAll(loader);
                }
                finally
                {
                    // Runs even when the loader throws, so a failed task is never awaited twice.
                    // The exception propagates, the list stays null, and the next call reloads.
                    onLoaderFinished();
                }
            }
            // The reload resolver calls a loader that stores its own result, so the field is
            // filled for later calls.
            if (entityList == null) entityList = await reloadDataResolver();

            return entityList;
        }
        /// <summary>
        /// Example: after Load, the first call awaits the startup task and nulls it. A later call
        /// finds no task and a stored list, so it returns without fetching.
        /// </summary>
        public Task<EntityList<ProductCategoryDto>> ProductCategories()
        {
            return TryGet(_productCategoriesLoaderTask, () => { _productCategoriesLoaderTask = null; }, _productCategories, () => { return ProductCategoriesLoader(); });
        }
        public Task<EntityList<ProductCategoryDto>> ProfileProductCategories()
        {
            return TryGet(_profileProductCategoriesLoaderTask, () => { _profileProductCategoriesLoaderTask = null; }, _profileProductCategories, () => { return ProfileProductCategoriesLoader(); });
        }

        public Task<EntityList<ProductDto>> Products()
        {
            return TryGet(_productsLoaderTask, () => { _productsLoaderTask = null; }, _products, () => { return ProductsLoader(); });
        }
        #endregion
    }
}
