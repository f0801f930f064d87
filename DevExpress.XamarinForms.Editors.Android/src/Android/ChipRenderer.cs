/*
 * Renders the Forms Chip through the native DevExpress Chip. It also keeps the renderer's own
 * background transparent and tells the Forms element that its native size changed each time a
 * layout is requested.
 */
using Android.Content;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.Chip), typeof(DevExpress.XamarinForms.Editors.Android.ChipRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class ChipRenderer : EditorsRenderer<Chip, DevExpress.Xamarin.Android.Editors.Chip> {
        public ChipRenderer(Context context) : base(context, new ChipWrapper()) { }

        /// <summary>
        /// The incoming color is ignored and transparent is always applied, so a background set on
        /// the element never paints the renderer view behind the chip.
        /// </summary>
        public override void SetBackgroundColor(global::Android.Graphics.Color color) {
            base.SetBackgroundColor(global::Xamarin.Forms.Color.Transparent.ToAndroid());
        }

        /// <summary>
        /// NativeSizeChanged runs after the base request, so Forms re-measures the element when the
        /// native chip changes size. The null check skips this before Element is assigned.
        /// </summary>
        public override void RequestLayout() {
            base.RequestLayout();
            ((global::Xamarin.Forms.VisualElement)Element)?.NativeSizeChanged();
        }
    }
}
