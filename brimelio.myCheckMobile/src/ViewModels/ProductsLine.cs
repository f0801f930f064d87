/*
 * Fixes the generic item line to product objects, adding only an empty parameterless constructor.
 */
using brimelio.myCheckMobile.Shared.Models;

namespace brimelio.myCheckMobile.ViewModels
{
    public class ProductsLine : LineItems<ProductDto>
    {
        #region Constructor

        public ProductsLine() { }

        #endregion
    }
}
