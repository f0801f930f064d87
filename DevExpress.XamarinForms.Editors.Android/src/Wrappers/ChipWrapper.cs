/*
 * Keeps a native Android chip in step with a Xamarin.Forms Chip element. CreateNativeView builds
 * the native chip with an action object tied to the element. Connect subscribes to icon-change
 * events and pushes every property once through AssignProperties, and after that UpdateValue
 * routes each changed property name to a single Assign method. Most Assign methods read a resolved
 * value from the element's DefaultThemeStyle, convert lengths to pixels or colors to Android ints,
 * and write the result to the native control. Icons are converted to drawables off the UI thread
 * and applied back on it, and the native label's font is cached before a custom font first
 * replaces it, so it can be restored later.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Views.InputMethods;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;
using View = Xamarin.Forms.View;
using DevExpress.Xamarin.Android.Editors;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class ChipWrapper : BaseWrapper<Chip, DevExpress.Xamarin.Android.Editors.Chip> {
        /// <summary>
        /// Native label typeface and size, captured before the first custom font is applied; a size
        /// of zero means nothing has been captured yet (see AssignFontSettings).
        /// </summary>
        Typeface defaultLabelTypeface;
        float defaultLabelTextSize;
        
        /// <summary>
        /// The native chip receives an action implementation built from the current Element, which
        /// is how native interactions are passed to the Forms chip.
        /// </summary>
        public override DevExpress.Xamarin.Android.Editors.Chip CreateNativeView() {
            IChipAction action = new ChipActionImplementation(Element);
            var chipView = new DevExpress.Xamarin.Android.Editors.Chip(Context) { ChipAction = action };
            return chipView;
        }

        /// <summary>
        /// Subscribes after the base connection and then pushes the full property set, so the
        /// native chip reflects the element at once instead of waiting for individual property
        /// changes.
        /// </summary>
        public override void Connect() {
            base.Connect();
            Element.IconPropertyChanged += OnIconPropertyChanged;
            AssignProperties();
        }

        /// <summary>
        /// Removes the icon-event subscription made in Connect, so a disconnected wrapper no longer
        /// reacts to its element's icon changes.
        /// </summary>
        public override void Disconnect() {
            base.Disconnect();
            Element.IconPropertyChanged -= OnIconPropertyChanged;
        }

        /// <summary>
        /// With clipping to padding and clipping of children both turned off, child views and
        /// drawing can extend into the padding area and past child bounds without being cut off.
        /// </summary>
        public override void Setup() {
            base.Setup();
            Control.SetClipToPadding(false);
            Control.SetClipChildren(false);
        }

        /// <summary>
        /// Icon changes reported through the element's event follow the same path as the matching
        /// property changes: Default reloads Icon, Check reloads CheckIcon and Remove reloads
        /// RemoveIcon. Any other icon type is ignored.
        /// </summary>
        void OnIconPropertyChanged(object sender, Chip.IconPropertyChangedEventArgs<Chip.IconType> e) {
            switch(e.IconType) {
                case Chip.IconType.Default: {
                    AssignIcon();
                    break;
                }
                case Chip.IconType.Check: {
                    AssignCheckIcon();
                    break;
                }
                case Chip.IconType.Remove: {
                    AssignRemoveIcon();
                    break;
                }
            }
        }
        
        /// <summary>
        /// Sends one changed property name to the Assign method that owns it; names not listed fall
        /// through to the base wrapper. For example, a change to BorderColor rewrites only the
        /// native enabled border color and leaves the pressed, disabled and selected variants as
        /// they are.
        /// </summary>
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(Chip.Text):
                    AssignText();
                    break;
                // The three font properties share one handler because the Forms font is rebuilt
                // from all of them together.
                case nameof(Chip.FontAttributes):
                case nameof(Chip.FontFamily):
                case nameof(Chip.FontSize):
                    AssignFontSettings();
                    break;
                case nameof(Chip.BackgroundColor):
                    AssignBackgroundColor();
                    break;
                case nameof(Chip.PressedBackgroundColor):
                    AssignPressedBackgroundColor();
                    break;
                case nameof(Chip.DisabledBackgroundColor):
                    AssignDisabledBackgroundColor();
                    break;
                case nameof(Chip.SelectedBackgroundColor):
                    AssignSelectedBackgroundColor();
                    break;
                case nameof(Chip.SelectedDisabledBackgroundColor):
                    AssignSelectedDisabledBackgroundColor();
                    break;
                case nameof(Chip.TextColor):
                    AssignTextColor();
                    break;
                case nameof(Chip.PressedTextColor):
                    AssignPressedTextColor();
                    break;
                case nameof(Chip.DisabledTextColor):
                    AssignDisabledTextColor();
                    break;
                case nameof(Chip.SelectedTextColor):
                    AssignSelectedTextColor();
                    break;
                case nameof(Chip.SelectedDisabledTextColor):
                    AssignSelectedDisabledTextColor();
                    break;
                case nameof(Chip.BorderColor):
                    AssignBorderColor();
                    break;
                case nameof(Chip.PressedBorderColor):
                    AssignPressedBorderColor();
                    break;
                case nameof(Chip.DisabledBorderColor):
                    AssignDisabledBorderColor();
                    break;
                case nameof(Chip.SelectedBorderColor):
                    AssignSelectedBorderColor();
                    break;
                case nameof(Chip.SelectedDisabledBorderColor):
                    AssignSelectedDisabledBorderColor();
                    break;
                case nameof(Chip.IconColor): {
                    AssignIconColor();
                    break;
                }
                case nameof(Chip.DisabledIconColor): {
                    AssignDisabledIconColor();
                    break;
                }
                case nameof(Chip.PressedIconColor): {
                    AssignPressedIconColor();
                    break;
                }
                case nameof(Chip.SelectedIconColor): {
                    AssignSelectedIconColor();
                    break;
                }
                case nameof(Chip.SelectedDisabledIconColor): {
                    AssignSelectedDisabledIconColor();
                    break;
                }
                case nameof(Chip.CheckIconColor): {
                    AssignCheckIconColor();
                    break;
                }
                case nameof(Chip.DisabledCheckIconColor): {
                    AssignDisabledCheckIconColor();
                    break;
                }
                case nameof(Chip.PressedCheckIconColor): {
                    AssignPressedCheckIconColor();
                    break;
                }
                // The Forms Remove icon colors feed the native Close icon members; the two sides
                // use different names for the same icon.
                case nameof(Chip.RemoveIconColor): {
                    AssignRemoveIconColor();
                    break;
                }
                case nameof(Chip.DisabledRemoveIconColor): {
                    AssignDisabledRemoveIconColor();
                    break;
                }
                case nameof(Chip.PressedRemoveIconColor): {
                    AssignPressedRemoveIconColor();
                    break;
                }
                case nameof(Chip.SelectedRemoveIconColor): {
                    AssignSelectedRemoveIconColor();
                    break;
                }
                case nameof(Chip.SelectedDisabledRemoveIconColor): {
                    AssignSelectedDisabledRemoveIconColor();
                    break;
                }
                case nameof(Chip.BorderThickness):
                    AssignBorderThickness();
                    break;
                case nameof(Chip.CornerRadius):
                    AssignCornerRadius();
                    break;
                case nameof(Chip.UseRippleEffect):
                    AssignUseRippleEffect();
                    break;
                case nameof(Chip.Padding):
                    AssignPadding();
                    break;
                case nameof(Chip.Content):
                    AssignContent();
                    break;
                case nameof(Chip.IconIndent):
                    AssignIconIndent();
                    break;
                case nameof(Chip.Icon): {
                    AssignIcon();
                    break;
                }
                case nameof(Chip.RemoveIcon): {
                    AssignRemoveIcon();
                    break;
                }
                case nameof(Chip.CheckIcon): {
                    AssignCheckIcon();
                    break;
                }
                case nameof(Chip.IsSelected):
                    AssignIsSelected();
                    break;
                case nameof(Chip.IsIconVisible): {
                    AssignIsIconVisible();
                    break;
                }
                case nameof(Chip.IsRemoveIconVisible): {
                    AssignIsRemoveIconVisible();
                    break;
                }
                case nameof(Chip.IsCheckIconVisible): {
                    AssignIsCheckIconVisible();
                    break;
                }
                case nameof(Chip.VerticalContentAlignment):
                    AssignVerticalContentAlignment();
                    break;
                case nameof(Chip.HorizontalContentAlignment):
                    AssignHorizontalContentAlignment();
                    break;
                case nameof(Chip.IconSize):
                    AssignIconSize();
                    break;
                case nameof(Chip.RoundedIcon): {
                    AssignRoundedIcon();
                    break;
                }
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        /// <summary>
        /// Reads the resolved icon size from the theme style, converts width and height to pixels
        /// and truncates each to an int before passing both to the native chip.
        /// </summary>
        void AssignIconSize() {
            var width = (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualIconSize.Width);
            var heigth = (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualIconSize.Height);
            Control.UpdateIconSize(width,heigth);
        }

        void AssignRoundedIcon() {
            Control.RoundedIcon = Element.RoundedIcon;
        }

        /// <summary>
        /// Icon colors go through ToAndroidIconColorDX, while background, text and border colors
        /// use ToAndroid. In both cases the Android color is cast to the int that the native
        /// properties take.
        /// </summary>
        protected void AssignIconColor() {
            Control.EnabledIconColor = (int)Element.DefaultThemeStyle.ActualIconColor.ToAndroidIconColorDX();
        }

        protected void AssignSelectedIconColor() {
            Control.SelectedIconColor = (int)Element.DefaultThemeStyle.ActualSelectedIconColor.ToAndroidIconColorDX();
        }
        
        protected void AssignPressedIconColor() {
            Control.PressedIconColor = (int)Element.DefaultThemeStyle.ActualPressedIconColor.ToAndroidIconColorDX();
        }

        protected void AssignDisabledIconColor() {
            Control.DisabledIconColor = (int)Element.DefaultThemeStyle.ActualDisabledIconColor.ToAndroidIconColorDX();
        }

        protected void AssignSelectedDisabledIconColor() {
            Control.SelectedDisabledIconColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledIconColor.ToAndroidIconColorDX();
        }

        void AssignCheckIconColor() {
            Control.EnabledCheckIconColor = (int)Element.DefaultThemeStyle.ActualCheckIconColor.ToAndroidIconColorDX();
        }

        void AssignDisabledCheckIconColor() {
            Control.DisabledCheckIconColor = (int)Element.DefaultThemeStyle.ActualDisabledCheckIconColor.ToAndroidIconColorDX();
        }
        
        void AssignPressedCheckIconColor() {
            Control.PressedCheckIconColor = (int)Element.DefaultThemeStyle.ActualPressedCheckIconColor.ToAndroidIconColorDX();
        }
        
        void AssignRemoveIconColor() {
            Control.EnabledCloseIconColor = (int)Element.DefaultThemeStyle.ActualRemoveIconColor.ToAndroidIconColorDX();
        }

        void AssignDisabledRemoveIconColor() {
            Control.DisabledCloseIconColor = (int)Element.DefaultThemeStyle.ActualDisabledRemoveIconColor.ToAndroidIconColorDX();
        }
        
        void AssignPressedRemoveIconColor() {
            Control.PressedCloseIconColor = (int)Element.DefaultThemeStyle.ActualPressedRemoveIconColor.ToAndroidIconColorDX();
        }
        
        void AssignSelectedRemoveIconColor() {
            Control.SelectedCloseIconColor = (int)Element.DefaultThemeStyle.ActualSelectedRemoveIconColor.ToAndroidIconColorDX();
        }
        
        void AssignSelectedDisabledRemoveIconColor() {
            Control.SelectedDisabledCloseIconColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledRemoveIconColor
                .ToAndroidIconColorDX();
        }

        /// <summary>
        /// A full refresh is the same push that Connect performs.
        /// </summary>
        public override void UpdateAll() {
            AssignProperties();
        }
        
        /// <summary>
        /// Writes every mapped property to the native chip in one pass. Icons and content come
        /// first, but the icon drawables may arrive later because AssignIcon, AssignCheckIcon and
        /// AssignRemoveIcon finish asynchronously. The selection and visibility steps near the end
        /// each call AssignPadding again, so padding is written several times per pass.
        /// </summary>
        protected void AssignProperties() {
            AssignText();
            AssignIcon();
            AssignRemoveIcon();
            AssignCheckIcon();
            AssignContent();
            
            AssignBackgroundColor();
            AssignPressedBackgroundColor();
            AssignDisabledBackgroundColor();
            AssignSelectedBackgroundColor();
            AssignSelectedDisabledBackgroundColor();
            
            AssignTextColor();
            AssignPressedTextColor();
            AssignDisabledTextColor();
            AssignSelectedTextColor();
            AssignSelectedDisabledTextColor();
            
            AssignIconColor();
            AssignPressedIconColor();
            AssignDisabledIconColor();
            AssignSelectedIconColor();
            AssignSelectedDisabledIconColor();
            
            AssignCheckIconColor();
            AssignDisabledCheckIconColor();
            AssignPressedCheckIconColor();
            
            AssignRemoveIconColor();
            AssignPressedRemoveIconColor();
            AssignDisabledRemoveIconColor();
            AssignSelectedRemoveIconColor();
            AssignSelectedDisabledRemoveIconColor();
            
            AssignBorderColor();
            AssignPressedBorderColor();
            AssignDisabledBorderColor();
            AssignSelectedBorderColor();
            AssignSelectedDisabledBorderColor();
            
            AssignCornerRadius();
            AssignBorderThickness();
            AssignPadding();
            AssignIconIndent();
            AssignFontSettings();
            
            AssignUseRippleEffect();
            AssignIsSelected();
            AssignIsIconVisible();
            AssignIsRemoveIconVisible();
            AssignIsCheckIconVisible();
            AssignVerticalContentAlignment();
            AssignHorizontalContentAlignment();

            // Icon size and rounding are applied last, after the icons and their visibility have
            // been assigned.
            AssignIconSize();
            AssignRoundedIcon();
        }

        /// <summary>
        /// Maps the Forms alignment to the native chip's integer code: Start gives 2, End gives 3,
        /// and any other value, such as Center, falls to the default and gives 1.
        /// </summary>
        protected void AssignHorizontalContentAlignment() {
            int alignment;
            switch(Element.HorizontalContentAlignment) {
                case global::Xamarin.Forms.TextAlignment.Start:
                    alignment = 2;
                    break;
                case global::Xamarin.Forms.TextAlignment.End:
                    alignment = 3;
                    break;
                default:
                    alignment = 1;
                    break;
            }
            Control.HorizontalContentAlignment = alignment;
        }
        
        /// <summary>
        /// Uses the same mapping as AssignHorizontalContentAlignment, so a vertical End also
        /// becomes 3.
        /// </summary>
        protected void AssignVerticalContentAlignment() {
            int alignment;
            switch(Element.VerticalContentAlignment) {
                case global::Xamarin.Forms.TextAlignment.Start:
                    alignment = 2;
                    break;
                case global::Xamarin.Forms.TextAlignment.End:
                    alignment = 3;
                    break;
                default:
                    alignment = 1;
                    break;
            }
            Control.VerticalContentAlignment = alignment;
        }

        /// <summary>
        /// Each selection or visibility toggle here re-sends the padding afterwards, so the native
        /// chip gets the current padding again whenever its visible icons or checked state change.
        /// </summary>
        protected void AssignIsCheckIconVisible() {
            Control.CheckedIconVisible = Element.IsCheckIconVisible;
            AssignPadding();
        }

        protected void AssignIsRemoveIconVisible() {
            Control.CloseIconVisible = Element.IsRemoveIconVisible;
            AssignPadding();
        }

        protected void AssignIsIconVisible() {
            // The icon is shown only when an icon exists and IsIconVisible is true; a true flag
            // with a null Icon still leaves it hidden.
            Control.ChipIconVisible = Element.Icon != null && Element.IsIconVisible;
            AssignPadding();
        }

        protected void AssignIsSelected() {
            Control.Checked = Element.IsSelected;
            AssignPadding();
        }

        protected void AssignUseRippleEffect() {
            Control.UseRippleEffect = Element.UseRippleEffect;
        }

        /// <summary>
        /// With an icon, the image source is converted to a drawable on a background task and the
        /// result is applied on the main thread. Without one, the native icon is cleared and hidden
        /// at once on the calling thread.
        /// </summary>
        protected void AssignIcon() {
            if(Element.Icon != null) {
                Task.Factory.StartNew(async () => {
                    var icon = await ImageConverter.ToDrawableAsync(Element.Icon);
                    // Android views may only be changed on the UI thread, so the drawable is
                    // handed back there after conversion.
                    Device.BeginInvokeOnMainThread(() => {
                        // The wrapper or its native view may be gone by the time the drawable is
                        // ready. A missing control or a released Java handle means the result is
                        // dropped.
                        if(Control != null && Control.Handle != IntPtr.Zero) {
                            Control.ChipIcon = icon;
                            // Visibility here follows IsIconVisible alone, since this path runs
                            // only when an icon is present.
                            Control.ChipIconVisible = Element.IsIconVisible;
                        }
                    });
                }).ConfigureAwait(false);
            } else {
                Control.ChipIcon = null;
                Control.ChipIconVisible = false;
            }
        }

        /// <summary>
        /// Follows the same asynchronous pattern as AssignIcon, but sets only the checked-state
        /// drawable; its visibility is controlled separately by AssignIsCheckIconVisible.
        /// </summary>
        protected void AssignCheckIcon() {
            if(Element.CheckIcon != null) {
                Task.Factory.StartNew(async () => {
                    var icon = await ImageConverter.ToDrawableAsync(Element.CheckIcon);
                    Device.BeginInvokeOnMainThread(() => {
                        if(Control != null && Control.Handle != IntPtr.Zero) {
                            Control.CheckedIcon = icon;
                        }
                    });
                }).ConfigureAwait(false);
            } else {
                Control.CheckedIcon = null;
            }
        }

        /// <summary>
        /// Follows the same asynchronous pattern for the remove icon, which the native chip exposes
        /// as CloseIcon; visibility is left to AssignIsRemoveIconVisible.
        /// </summary>
        protected void AssignRemoveIcon() {
            if(Element.RemoveIcon != null) {
                Task.Factory.StartNew(async () => {
                    var icon = await ImageConverter.ToDrawableAsync(Element.RemoveIcon);
                    Device.BeginInvokeOnMainThread(() => {
                        if(Control != null && Control.Handle != IntPtr.Zero) {
                            Control.CloseIcon = icon;
                        }
                    });
                }).ConfigureAwait(false);
            } else {
                Control.CloseIcon = null;
            }
        }

        /// <summary>
        /// The leading icon and the close icon both get the same indent, converted to pixels from
        /// the theme's ActualIconIndent.
        /// </summary>
        protected void AssignIconIndent() {
            Control.IconIndent = Context.DXToPixels(Element.DefaultThemeStyle.ActualIconIndent);
            Control.CloseIconIndent = Context.DXToPixels(Element.DefaultThemeStyle.ActualIconIndent);
        }

        /// <summary>
        /// Each side of the theme padding is converted to pixels and truncated to an int, because
        /// SetPadding takes whole pixels.
        /// </summary>
        protected void AssignPadding() {
           var thickness = Element.DefaultThemeStyle.ActualPadding;
           Control.SetPadding((int)Context.DXToPixels(thickness.Left), (int)Context.DXToPixels(thickness.Top),
               (int)Context.DXToPixels(thickness.Right), (int)Context.DXToPixels(thickness.Bottom));
        }
        
        protected void AssignBorderThickness() {
            Control.BorderThickness = Context.DXToPixels(Element.DefaultThemeStyle.ActualBorderThickness);
        }
        
        /// <summary>
        /// Background colors are converted from Forms colors to Android colors and stored as ints,
        /// one for each state: enabled, pressed, disabled, selected and selected-disabled.
        /// </summary>
        protected void AssignBackgroundColor() {
            Control.EnabledBackgroundColor = (int)Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid();
        }
        
        protected void AssignTextColor() {
            Control.EnabledTextColor = (int)Element.DefaultThemeStyle.ActualTextColor.ToAndroid();
        }
        
        protected void AssignBorderColor() {
            Control.EnabledBorderColor = (int)Element.DefaultThemeStyle.ActualBorderColor.ToAndroid();
        }
        
        protected void AssignPressedBackgroundColor() {
            Control.PressedBackgroundColor = (int)Element.DefaultThemeStyle.ActualPressedBackgroundColor.ToAndroid();
        }
        
        protected void AssignPressedTextColor() {
            Control.PressedTextColor = (int)Element.DefaultThemeStyle.ActualPressedTextColor.ToAndroid();
        }
        
        protected void AssignPressedBorderColor() {
            Control.PressedBorderColor = (int)Element.DefaultThemeStyle.ActualPressedBorderColor.ToAndroid();
        }
        
        protected void AssignDisabledBackgroundColor() {
            Control.DisabledBackgroundColor = (int)Element.DefaultThemeStyle.ActualDisabledBackgroundColor.ToAndroid();
        }
        
        protected void AssignDisabledTextColor() {
            Control.DisabledTextColor = (int)Element.DefaultThemeStyle.ActualDisabledTextColor.ToAndroid();
        }
        
        protected void AssignDisabledBorderColor() {
            Control.DisabledBorderColor = (int)Element.DefaultThemeStyle.ActualDisabledBorderColor.ToAndroid();
        }
        
        protected void AssignSelectedBackgroundColor() {
            Control.SelectedBackgroundColor = (int)Element.DefaultThemeStyle.ActualSelectedBackgroundColor.ToAndroid();
        }
        
        protected void AssignSelectedTextColor() {
            Control.SelectedTextColor = (int)Element.DefaultThemeStyle.ActualSelectedTextColor.ToAndroid();
        }
        
        protected void AssignSelectedBorderColor() {
            Control.SelectedBorderColor = (int)Element.DefaultThemeStyle.ActualSelectedBorderColor.ToAndroid();
        }
        
        protected void AssignSelectedDisabledBackgroundColor() {
            Control.SelectedDisabledBackgroundColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledBackgroundColor.ToAndroid();
        }
        
        protected void AssignSelectedDisabledTextColor() {
            Control.SelectedDisabledTextColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledTextColor.ToAndroid();
        }
        
        protected void AssignSelectedDisabledBorderColor() {
            Control.SelectedDisabledBorderColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledBorderColor.ToAndroid();
        }
        
        /// <summary>
        /// Corners are passed in the order top-left, top-right, bottom-left, bottom-right, each
        /// converted to pixels. The radius is read from the element directly, not from the theme
        /// style.
        /// </summary>
        protected void AssignCornerRadius() {
            Control.SetCornerRadii(Context.DXToPixels(Element.CornerRadius.TopLeft), Context.DXToPixels(Element.CornerRadius.TopRight),
                Context.DXToPixels(Element.CornerRadius.BottomLeft), Context.DXToPixels(Element.CornerRadius.BottomRight));
        }
        
        /// <summary>
        /// Each call creates a new Forms renderer for Content with this wrapper's context and wraps
        /// it in a RendererContainer, which becomes the native chip's content view. A null Content
        /// removes the content view.
        /// </summary>
        protected void AssignContent() {
            var content = Element.Content;
            var context = Context;
            if(content != null) {
                var contentRenderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(content, context);
                var viewsContainer = new RendererContainer(context, contentRenderer);
                Control.ContentView = viewsContainer;
            } else {
                Control.ContentView = null;
            }
        }

        void AssignText() {
            Control.Text = Element.Text;
        }

        /// <summary>
        /// Builds a Forms font from the three font properties and applies it, keeping the native
        /// default as a fallback. For example, while every property is at its default and nothing
        /// is cached, the method returns and the native chip keeps its own font. The first
        /// non-default font caches the native typeface and size and then applies the new ones, and
        /// a later return to the default font restores the cached pair.
        /// </summary>
        void AssignFontSettings() {
            global::Xamarin.Forms.Font font = FontBuilder.CreateFont(Element.FontAttributes, Element.FontFamily, Element.FontSize);
            if (font == Font.Default && defaultLabelTextSize == 0)
                return;
            // A zero size marks the cache as empty, so the native defaults are captured only once,
            // just before they are first overwritten.
            if (defaultLabelTextSize == 0.0) {
                defaultLabelTypeface = Control.Typeface;
                defaultLabelTextSize = Control.TextSize;
            }
            if (font == Font.Default) {
                Control.Typeface = defaultLabelTypeface;
                Control.TextSize = defaultLabelTextSize;
            } else {
                Control.Typeface = font.ToTypeface();
                Control.TextSize = font.GetSize();
            }
        }
    }
}
