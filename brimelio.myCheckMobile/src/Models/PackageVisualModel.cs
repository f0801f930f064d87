/*
 * One row of a package's option list, either an option header or a selectable product row marked
 * by IsProduct. Selection applies only to product rows. Selecting a row invokes OnSelectedAction,
 * and deselecting resets Quantity to 0. The detail lines show only while the row is selected and
 * its text is non-empty. Plus and minus step Quantity within fixed bounds.
 */
using brimelio.myCheckMobile.Shared.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Models
{
    public class PackageVisualModel : ModelBase
    {
        private string detail1;
        private string detail2;
        private decimal quantity;
        private Color textColor;
        private FontAttributes fontAttributes;
        private bool isSelected;
        private bool isProduct;

        public Action<PackageVisualModel> OnSelectedAction { get; set; }

        public ProductDto Product { get; set; }

        public int OptionID { get; set; }

        public string Name { get; set; }

        public string NameFormatted
        {
            get
            {
                if (IsProduct)
                {
                    // Three leading spaces indent product rows under their option header.
                    return "   " + this.Name;
                }
                return this.Name;
            }
        }

        public string Detail1
        {
            get { return detail1; }
            set { SetProperty(ref detail1, value); NotifyPropertyChanged(nameof(this.ShowDetail1)); }
        }

        public string Detail2
        {
            get { return detail2; }
            set { SetProperty(ref detail2, value); NotifyPropertyChanged(nameof(this.ShowDetail2)); }
        }

        public decimal Quantity
        {
            get { return quantity; }
            set { SetProperty(ref quantity, value); }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { SetProperty(ref textColor, value); }
        }

        public FontAttributes FontAttributes
        {
            get { return fontAttributes; }
            set
            {
                SetProperty(ref fontAttributes, value);
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // Header rows ignore selection writes, and same-value writes return early, so
                // OnSelectedAction fires only on a real change to selected.
                if (this.IsProduct == false)
                {
                    return;
                }

                if (isSelected == value)
                {
                    return;
                }
                SetProperty(ref isSelected, value);

                if (isSelected == false)
                {
                    Quantity = 0;
                }

                // Both ShowDetail properties depend on isSelected, so their bindings are refreshed
                // on every change.
                this.NotifyPropertyChanged(nameof(this.ShowDetail1));
                this.NotifyPropertyChanged(nameof(this.ShowDetail2));

                if (isSelected)
                {
                    OnSelectedAction?.Invoke(this);
                }

            }
        }

        public bool IsProduct
        {
            get { return isProduct; }
            set { SetProperty(ref isProduct, value); this.NotifyPropertyChanged(nameof(NameFormatted)); }
        }

        public void OnPlusAction()
        {
            // Quantity is a decimal; this check keeps the plus step from going past int.MaxValue.
            if(Quantity < int.MaxValue)
            {
                Quantity++;
            }
            
        }

        public void OnMinusAction()
        {
            // Minus never goes below 1: 2 becomes 1, and 1 stays 1. Only deselecting sets Quantity
            // to 0.
            if (Quantity > 1)
            {
                Quantity--;
            }
            
        }

        public OrderPreparationExtensionDto Preparation { get; set; }
        public List<ToppingItemDto> ToppingList { get; set; }
        public PackageOptionDto PackageOption { get; set; }

        public bool ShowDetail1
        {
            get { return isSelected && String.IsNullOrEmpty(detail1) == false; }
        }

        public bool ShowDetail2
        {
            get { return isSelected && String.IsNullOrEmpty(detail2) == false; }
        }

        public PackageVisualModel()
        {
        }
    }
}
