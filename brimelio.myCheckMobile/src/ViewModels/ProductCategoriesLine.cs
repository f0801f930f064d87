/*
 * Fixes the generic item line to product category objects, adding only an empty parameterless
 * constructor.
 */
using brimelio.myCheckMobile.Shared.Models;

namespace brimelio.myCheckMobile.ViewModels
{
    public class ProductCategoriesLine : LineItems<ProductCategoryDto>
    {
        #region Constructor

        public ProductCategoriesLine() { }

        #endregion
    }
}
