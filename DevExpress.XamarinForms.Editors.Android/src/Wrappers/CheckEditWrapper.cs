/*
 * Keeps a native DevExpress CheckEdit in sync with the Forms CheckEdit. UpdateAll reapplies every
 * property between BeginInit and EndInit, while UpdateValue maps one changed property name to its
 * Assign method. Colors and padding come from the element's DefaultThemeStyle, so the rerun
 * triggered by a theme change picks up new values. Checkbox images load through a task that is not
 * awaited. Each new load cancels the previous one, and its result is applied on the main thread
 * only if it was not cancelled. A Locker shared with the listener keeps values pushed to the
 * native control from being written back to the element.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors.Android;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Constants = DevExpress.Xamarin.Android.Editors.Constants;

namespace DevExpress.XamarinForms.Editors.Wrappers
{
    internal class CheckEditWrapper : BaseWrapper<global::DevExpress.XamarinForms.Editors.CheckEdit, DevExpress.Xamarin.Android.Editors.CheckEdit>
    {
        /// <summary>
        /// Shared with CheckEditListenerImplementation so that native value changes caused by
        /// AssignValue are not reported back to the element.
        /// </summary>
        readonly Locker locker = new Locker();
        global::Android.Graphics.Typeface defaultLabelTypeface;
        /// <summary>
        /// Zero means the native default typeface and size have not been captured yet. Setup resets
        /// it to zero.
        /// </summary>
        float defaultLabelTextSize;

        /// <summary>
        /// Cancellation source for the most recent drawable load. It is null when no load is
        /// pending.
        /// </summary>
        CancellationTokenSource cancellationTokenSource;

        protected void AssignProperties()
        {
            global::DevExpress.Xamarin.Android.Editors.CheckEdit control = Control;
            control.BeginInit();
            AssignValue();
            AssignLabelText();
            AssignIsIntermediateValueUserInputted();
            AssignCheckBoxPositionSettings();
            AssignLabelPositionSettings();
            AssignCheckBoxIndent();
            // Images are loaded only when at least one is explicitly set. A plain editor keeps the
            // native default drawable and starts no task.
            if (Element.IsSet(global::DevExpress.XamarinForms.Editors.CheckEdit.CheckedCheckBoxImageProperty) ||
                Element.IsSet(global::DevExpress.XamarinForms.Editors.CheckEdit.UncheckedCheckBoxImageProperty) ||
                Element.IsSet(global::DevExpress.XamarinForms.Editors.CheckEdit.IndeterminateCheckBoxImageProperty))
                AssignCheckBoxDrawable();
            AssignCheckBoxColor();
            AssignCheckedCheckBoxColor();
            AssignDisabledCheckBoxColor();
            AssignDisabledCheckedCheckBoxColor();
            AssignLabelColor();
            AssignDisabledLabelColor();
            AssignLabelFontSettings();
            // Decorations and padding are also applied only when set, which leaves the native
            // defaults untouched otherwise.
            if (Element.IsSet(global::DevExpress.XamarinForms.Editors.CheckEdit.LabelTextDecorationsProperty))
                AssignLabelTextDecorations();
            if (Element.IsSet(global::DevExpress.XamarinForms.Editors.CheckEdit.PaddingProperty))
                AssignPadding();
            control.EndInit();
        }

        void OnIconPropertyChanged(object sender, CheckEditIconPropertyChangedEventArgs e)
        {
            AssignCheckBoxDrawable();
        }
        void AssignValue()
        {
            // Runs under the locker, so the listener ignores the native change that this call
            // causes.
            locker.DoLockedActionIfNotLocked(() =>
                Control.SetValue(Element.IsChecked.ToCheckEditValue(), false)
            );
        }
        void AssignLabelText()
        {
            Control.Label = Element.Label;
            // The label text affects the measured size, so Forms is told to re-measure.
            Element.NativeSizeChanged();
        }
        void AssignIsIntermediateValueUserInputted()
        {
            Control.IntermediateValueUserInputted = Element.AllowIndeterminateInput;
        }
        void AssignCheckBoxPositionSettings()
        {
            global::DevExpress.XamarinForms.Editors.CheckEdit element = Element;
            global::DevExpress.XamarinForms.Editors.CheckBoxPosition position = element.CheckBoxPosition;
            Control.CheckboxPosition = position.ToNative();
            // Gravity is built from both position and alignment, which is why both
            // CheckBoxPosition and CheckBoxAlignment changes route here.
            Control.CheckboxGravity = ValueConverters.GetCheckboxGravity(position, element.CheckBoxAlignment);
            Element.NativeSizeChanged();
        }
        void AssignLabelPositionSettings()
        {
            global::DevExpress.XamarinForms.Editors.CheckEdit element = Element;
            Control.LabelGravity = ValueConverters.GetGravity(element.LabelHorizontalAlignment, element.LabelVerticalAlignment);
        }
        void AssignCheckBoxIndent()
        {
            // The indent is passed in dips together with the unit, and the native control converts
            // it.
            Control.SetCheckboxIndent(ComplexUnitType.Dip, (float)Element.CheckBoxIndent);
            Element.NativeSizeChanged();
        }
        void AssignCheckBoxDrawable()
        {
            // Cancels any pending load first, so an older, slower load cannot overwrite the newer
            // images.
            CancelDrawableUpdate();

            cancellationTokenSource = new CancellationTokenSource();
            CancellationToken token = cancellationTokenSource.Token;
            // The load is started through Task.Factory.StartNew and not awaited.
            // UpdateCheckboxDrawableAsync posts its own result back to the main thread.
            Task.Factory.StartNew(async () => await UpdateCheckboxDrawableAsync(token)).ConfigureAwait(false);
        }
        void AssignCheckBoxColor()
        {
            Control.CheckBoxColor = Element.DefaultThemeStyle.ActualCheckBoxColor.ToAndroidIconColorDX();
        }
        void AssignCheckedCheckBoxColor()
        {
            Control.CheckedCheckBoxColor = Element.DefaultThemeStyle.ActualCheckedCheckBoxColor.ToAndroidIconColorDX();
        }
        void AssignDisabledCheckBoxColor()
        {
            Control.DisabledCheckBoxColor = Element.DefaultThemeStyle.ActualDisabledCheckBoxColor.ToAndroidIconColorDX();
        }
        void AssignDisabledCheckedCheckBoxColor()
        {
            Control.DisabledCheckedCheckBoxColor = Element.DefaultThemeStyle.ActualDisabledCheckedCheckBoxColor.ToAndroidIconColorDX();
        }
        void AssignLabelColor()
        {
            Control.LabelTextColor = Element.DefaultThemeStyle.ActualLabelColor.ToAndroidIconColorDX();
        }
        void AssignDisabledLabelColor()
        {
            Control.DisabledLabelTextColor = Element.DefaultThemeStyle.ActualDisabledLabelColor.ToAndroidIconColorDX();
        }
        void AssignLabelFontSettings()
        {
            global::DevExpress.XamarinForms.Editors.CheckEdit element = Element;
            Font font = element.LabelFontAttributes.CreateFont(element.LabelFontFamily, element.LabelFontSize);
            // Example: a default font on the first call returns without touching the control. The
            // first non-default font captures the native typeface and size, so a later return to
            // Font.Default restores them.
            if(font == Font.Default && defaultLabelTextSize == 0f) return;
            if(defaultLabelTextSize == 0f) {
                defaultLabelTypeface = Control.LabelTypeface;
                defaultLabelTextSize = Control.LabelTextSize;
            }
            if(font == Font.Default) {
                Control.LabelTypeface = defaultLabelTypeface;
                Control.LabelTextSize = defaultLabelTextSize;
            } else {
                Control.LabelTypeface = font.ToTypeface();
                // The size is given in Sp, with GetSize converting the font through ToScaledPixel.
                Control.SetLabelTextSize(ComplexUnitType.Sp, font.GetSize());
            }
            Element.NativeSizeChanged();
        }
        void AssignLabelTextDecorations()
        {
            global::Xamarin.Forms.TextDecorations textDecorations = Element.LabelTextDecorations;
            // Each flag is set or cleared on its own. For example, Underline alone clears
            // strikethrough and sets underline.
            if((textDecorations & global::Xamarin.Forms.TextDecorations.Strikethrough) == 0)
                Control.LabelPaintFlags &= ~PaintFlags.StrikeThruText;
            else
                Control.LabelPaintFlags |= PaintFlags.StrikeThruText;
            if((textDecorations & global::Xamarin.Forms.TextDecorations.Underline) == 0)
                Control.LabelPaintFlags &= ~PaintFlags.UnderlineText;
            else
                Control.LabelPaintFlags |= PaintFlags.UnderlineText;
        }
        void AssignPadding()
        {
            // Takes the themed ActualPadding and converts each side from dips to pixels with the
            // display metrics, truncating by the cast. For example, 8 dip at density 2.0 gives 16
            // px.
            Thickness padding = Element.DefaultThemeStyle.ActualPadding;
            DisplayMetrics displayMetrics = Control.Context.Resources.DisplayMetrics;
            Control.SetPadding(
                (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)padding.Left, displayMetrics),
                (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)padding.Top, displayMetrics),
                (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)padding.Right, displayMetrics),
                (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)padding.Bottom, displayMetrics)
            );
            Element.NativeSizeChanged();
        }
        protected void CancelDrawableUpdate()
        {
            // Cancels and disposes the source. A running load keeps only the token and checks it
            // before and after posting to the main thread.
            if (cancellationTokenSource == null) return;
            cancellationTokenSource.Cancel();
            cancellationTokenSource.Dispose();
            cancellationTokenSource = null;
        }

        async Task UpdateCheckboxDrawableAsync(CancellationToken token)
        {
            global::DevExpress.XamarinForms.Editors.CheckEdit element = Element;
            ImageSource checkedImage = element.CheckedCheckBoxImage;
            ImageSource uncheckedImage = element.UncheckedCheckBoxImage;
            ImageSource indeterminateImage = element.IndeterminateCheckBoxImage;
            Drawable checkboxDrawable = null;
            // With all three images null, checkboxDrawable stays null and is still assigned, which
            // clears any custom drawable.
            if (checkedImage != null || uncheckedImage != null || indeterminateImage != null)
            {
                StateListDrawable stateListDrawable = new StateListDrawable();
                // A missing image falls back to the native default, so setting only one image
                // keeps the other states standard.
                Drawable indeterminateDrawable = indeterminateImage != null ? await indeterminateImage.ToDrawableAsync() : DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultIndeterminateCheckboxDrawable(Context);
                Drawable checkedDrawable = checkedImage != null ? await checkedImage.ToDrawableAsync() : DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultCheckedCheckboxDrawable(Context);
                Drawable uncheckedDrawable = uncheckedImage != null ? await uncheckedImage.ToDrawableAsync() : DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultUncheckedCheckboxDrawable(Context);
                // StateListDrawable uses the first state that matches, so indeterminate and
                // checked are added before the default state.
                stateListDrawable.AddState(Constants.IndeterminateState.ToArray(), indeterminateDrawable);
                stateListDrawable.AddState(Constants.CheckedState.ToArray(), checkedDrawable);
                stateListDrawable.AddState(Constants.DefaultState.ToArray(), uncheckedDrawable);
                checkboxDrawable = stateListDrawable;
            }
            // Checked again on the main thread, because cancellation can arrive after the post is
            // queued.
            if (token.IsCancellationRequested)
                return;
            Device.BeginInvokeOnMainThread(() =>
            {
                if (token.IsCancellationRequested)
                    return;
                Control.CheckboxDrawable = checkboxDrawable;
                Element.NativeSizeChanged();
            });
        }
        public override void Setup()
        {
            base.Setup();
            // Resetting to zero makes AssignLabelFontSettings capture this control's native
            // defaults again.
            defaultLabelTextSize = 0f;
            // Turns off clipping to padding and to child bounds on the native control.
            Control.SetClipToPadding(false);
            Control.SetClipChildren(false);
        }
        public override global::DevExpress.Xamarin.Android.Editors.CheckEdit CreateNativeView()
        {
            return new global::DevExpress.Xamarin.Android.Editors.CheckEdit(Context);
        }
        public override void Connect()
        {
            base.Connect();
            // The listener gets the same locker that AssignValue uses.
            Control.Listener = new CheckEditListenerImplementation(Element, locker);
            Element.IconPropertyChanged += OnIconPropertyChanged;
            // Connecting pushes every property once through AssignProperties.
            UpdateAll();
        }
        public override void Disconnect()
        {
            base.Disconnect();
            // Cancels any pending drawable load before the listener and icon handler are detached.
            CancelDrawableUpdate();
            Control.Listener = null;
            Element.IconPropertyChanged -= OnIconPropertyChanged;
        }
        public override void UpdateValue(string property)
        {
            // Cases match the Forms property names, and any other name is passed on to the base.
            switch (property)
            {
                case "IsChecked":
                    AssignValue();
                    break;
                case "Label":
                    AssignLabelText();
                    break;
                case "AllowIndeterminateInput":
                    AssignIsIntermediateValueUserInputted();
                    break;
                case "CheckBoxPosition":
                case "CheckBoxAlignment":
                    AssignCheckBoxPositionSettings();
                    break;
                case "LabelHorizontalAlignment":
                case "LabelVerticalAlignment":
                    AssignLabelPositionSettings();
                    break;
                case "CheckBoxIndent":
                    AssignCheckBoxIndent();
                    break;
                case "CheckedCheckBoxImage":
                case "UncheckedCheckBoxImage":
                case "IndeterminateCheckBoxImage":
                    AssignCheckBoxDrawable();
                    break;
                case "CheckBoxColor":
                    AssignCheckBoxColor();
                    break;
                case "CheckedCheckBoxColor":
                    AssignCheckedCheckBoxColor();
                    break;
                case "DisabledCheckBoxColor":
                    AssignDisabledCheckBoxColor();
                    break;
                case "DisabledCheckedCheckBoxColor":
                    AssignDisabledCheckedCheckBoxColor();
                    break;
                case "LabelColor":
                    AssignLabelColor();
                    break;
                case "DisabledLabelColor":
                    AssignDisabledLabelColor();
                    break;
                case "LabelFontAttributes":
                case "LabelFontFamily":
                case "LabelFontSize":
                    AssignLabelFontSettings();
                    break;
                case "LabelTextDecorations":
                    AssignLabelTextDecorations();
                    break;
                case "Padding":
                    AssignPadding();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        public override void UpdateAll()
        {
            AssignProperties();
        }
    }
}
