/*
 * XAML markup extension giving a default font size by platform and device idiom: on iOS a named
 * size is converted through FontSizeConverter, and on other platforms a fixed number is used.
 * Tablets get the larger value in both cases, and subclasses can override either platform's value.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;

namespace DevExpress.XamarinForms.CollectionView.Themes {
    public class FontSizeDefaultValueExtension : IMarkupExtension {
        static readonly FontSizeConverter FontSizeConverter = new FontSizeConverter();
        protected const double AndroidDefaultPhoneFontSize = 12;
        protected const double AndroidDefaultTabletFontSize = 14;
        protected const string IOSDefaultPhoneFontSize = "Micro";
        protected const string IOSDefaultTabletFontSize = "Small";

        /// <summary>
        /// Any platform other than iOS takes the Android values; for example, an Android tablet
        /// yields 14 and an Android phone yields 12.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider) {
            return Device.RuntimePlatform == Device.iOS ? IOSFontSize : AndroidFontSize;
        }

        protected virtual object IOSFontSize => FontSizeConverter.ConvertFromInvariantString(IsTablet ? IOSDefaultTabletFontSize : IOSDefaultPhoneFontSize);
        protected virtual object AndroidFontSize => IsTablet ? AndroidDefaultTabletFontSize : AndroidDefaultPhoneFontSize;
        bool IsTablet => Device.Idiom == TargetIdiom.Tablet;
    }
}
