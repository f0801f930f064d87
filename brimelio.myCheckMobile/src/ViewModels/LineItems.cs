/*
 * Pairs a list of items with a column count, neither checked nor kept in step.
 */
using DevExpress.XamarinForms.CollectionView;
using brimelio.myCheckMobile.Shared.Models;
using System.Collections.Generic;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public class LineItems<T>
    {
        #region Properties

        public int ColumnCount { get; set; }
        /// <summary>
        /// Starts null until a caller assigns it.
        /// </summary>
        public List<T> Items { get; set; }

        #endregion
    }
}
