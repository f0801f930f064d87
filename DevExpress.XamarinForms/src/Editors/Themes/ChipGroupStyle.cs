/*
 * Holds themed default values for a ChipGroup's look and layout, and combines them with values set
 * directly on that group. The style is built for one owner group. Its constructor records that
 * group as both Owner and Parent and then hands itself to ThemeManager. Each style value is a
 * bindable property backed by a static field created through a shared registrar, with a typed
 * wrapper property. The Actual* getters then settle each effective value: a value set on the owner
 * wins, otherwise the style's own value is used. For fill and border appearance, the style value
 * also depends on the owner's BoxMode (Filled or Outlined).
 */
namespace DevExpress.XamarinForms.Editors.Themes {
	using System.Linq.Expressions;
	using DevExpress.Utils;
	using DevExpress.XamarinForms.Core;
	using DevExpress.XamarinForms.Core.Internal;
	using DevExpress.XamarinForms.Core.Themes;
	using Xamarin.Forms;
#pragma warning disable 420

	/// <summary>
	/// Derives from Element rather than BindableObject, so it can take a Parent and sit in the
	/// owner's element tree. It is not a visual and is never measured or drawn itself.
	/// </summary>
	public class ChipGroupStyle : Element {
		/// <summary>
		/// One registrar is shared by every property field below. Being static readonly, it must be
		/// initialized before those fields, and C# runs static field initializers in textual order,
		/// so it has to stay above them.
		/// </summary>
		static readonly BindableRegistrar<ChipGroupStyle> registrar = BindableRegistrar.New<ChipGroupStyle>();
		/// <summary>
		/// Each field passes the registrar a selector lambda that points at its matching wrapper
		/// property further down. AsProperty() finishes the definition and yields the
		/// BindableProperty. A field and its wrapper must name the same member, or GetValue and
		/// SetValue would work on different slots.
		/// </summary>
		public static readonly BindableProperty FilledChipBorderThicknessProperty = registrar
			.Create(it => it.FilledChipBorderThickness)
			.AsProperty();
		/// <summary>
		/// There are separate thickness values for the two box modes. ActualChipBorderThickness
		/// chooses between this one and FilledChipBorderThickness.
		/// </summary>
		public static readonly BindableProperty OutlinedChipBorderThicknessProperty = registrar
			.Create(it => it.OutlinedChipBorderThickness)
			.AsProperty();
		public static readonly BindableProperty ChipCornerRadiusProperty = registrar
			.Create(it => it.ChipCornerRadius)
			.AsProperty();
		/// <summary>
		/// This is padding for the group as a whole, while ChipPadding below applies to each chip.
		/// ActualPadding and ActualChipPadding resolve them separately against the owner.
		/// </summary>
		public static readonly BindableProperty PaddingProperty = registrar
			.Create(it => it.Padding)
			.AsProperty();
		public static readonly BindableProperty ChipPaddingProperty = registrar
			.Create(it => it.ChipPadding)
			.AsProperty();
		public static readonly BindableProperty ChipIconIndentProperty = registrar
			.Create(it => it.ChipIconIndent)
			.AsProperty();
		public static readonly BindableProperty ChipIconSizeProperty = registrar
			.Create(it => it.ChipIconSize)
			.AsProperty();
		public static readonly BindableProperty HorizontalSpacingProperty = registrar
			.Create(it => it.HorizontalSpacing)
			.AsProperty();
		public static readonly BindableProperty VerticalSpacingProperty = registrar
			.Create(it => it.VerticalSpacing)
			.AsProperty();
		/// <summary>
		/// This is the style's own box mode, which only ActualBoxMode reads. The Filled/Outlined
		/// colour and thickness choices in the Actual* getters switch on the owner's BoxMode
		/// property instead.
		/// </summary>
		public static readonly BindableProperty BoxModeProperty = registrar
			.Create(it => it.BoxMode)
			.AsProperty();
		/// <summary>
		/// The normal-state fill and border colours come in Filled and Outlined pairs. Text colour
		/// has no such pair and is shared across both modes.
		/// </summary>
		public static readonly BindableProperty FilledChipBackgroundColorProperty = registrar
			.Create(it => it.FilledChipBackgroundColor)
			.AsProperty();
		public static readonly BindableProperty FilledChipBorderColorProperty = registrar
			.Create(it => it.FilledChipBorderColor)
			.AsProperty();
		public static readonly BindableProperty OutlinedChipBackgroundColorProperty = registrar
			.Create(it => it.OutlinedChipBackgroundColor)
			.AsProperty();
		public static readonly BindableProperty OutlinedChipBorderColorProperty = registrar
			.Create(it => it.OutlinedChipBorderColor)
			.AsProperty();
		public static readonly BindableProperty ChipTextColorProperty = registrar
			.Create(it => it.ChipTextColor)
			.AsProperty();
		/// <summary>
		/// Nine icon colours get an explicit default of DXColor.Default: icon, check icon and
		/// remove icon, each in the normal, disabled and pressed states. Every other property here
		/// keeps whatever default the registrar assigns when none is given.
		/// </summary>
		public static readonly BindableProperty ChipIconColorProperty = registrar
			.Create(it => it.ChipIconColor)
			.WithDefaultValue(DXColor.Default)
			.AsProperty();
		public static readonly BindableProperty ChipCheckIconColorProperty = registrar
			.Create(it => it.ChipCheckIconColor)
			.WithDefaultValue(DXColor.Default)
			.AsProperty();
		public static readonly BindableProperty ChipRemoveIconColorProperty = registrar
			.Create(it => it.ChipRemoveIconColor)
			.WithDefaultValue(DXColor.Default)
			.AsProperty();
		/// <summary>
		/// The disabled-state colours mirror the normal-state set: a Filled/Outlined pair for
		/// background and border, plus single values for text and the three icons.
		/// </summary>
		public static readonly BindableProperty FilledChipDisabledBackgroundColorProperty = registrar
			.Create(it => it.FilledChipDisabledBackgroundColor)
			.AsProperty();
		public static readonly BindableProperty FilledChipDisabledBorderColorProperty = registrar
			.Create(it => it.FilledChipDisabledBorderColor)
			.AsProperty();
		public static readonly BindableProperty OutlinedChipDisabledBackgroundColorProperty = registrar
			.Create(it => it.OutlinedChipDisabledBackgroundColor)
			.AsProperty();
		public static readonly BindableProperty OutlinedChipDisabledBorderColorProperty = registrar
			.Create(it => it.OutlinedChipDisabledBorderColor)
			.AsProperty();
		public static readonly BindableProperty ChipDisabledTextColorProperty = registrar
			.Create(it => it.ChipDisabledTextColor)
			.AsProperty();
		public static readonly BindableProperty ChipDisabledIconColorProperty = registrar
			.Create(it => it.ChipDisabledIconColor)
			.WithDefaultValue(DXColor.Default)
			.AsProperty();
		public static readonly BindableProperty ChipDisabledCheckIconColorProperty = registrar
			.Create(it => it.ChipDisabledCheckIconColor)
			.WithDefaultValue(DXColor.Default)
			.AsProperty();
		public static readonly BindableProperty ChipDisabledRemoveIconColorProperty = registrar
			.Create(it => it.ChipDisabledRemoveIconColor)
			.WithDefaultValue(DXColor.Default)
			.AsProperty();
		/// <summary>
		/// The pressed-state colours follow the same layout as the disabled set. They are resolved
		/// by the ActualChipPressed* getters.
		/// </summary>
		public static readonly BindableProperty FilledChipPressedBackgroundColorProperty = registrar
			.Create(it => it.FilledChipPressedBackgroundColor)
			.AsProperty();
		public static readonly BindableProperty FilledChipPressedBorderColorProperty = registrar
			.Create(it => it.FilledChipPressedBorderColor)
			.AsProperty();
		public static readonly BindableProperty OutlinedChipPressedBackgroundColorProperty = registrar
			.Create(it => it.OutlinedChipPressedBackgroundColor)
			.AsProperty();
		public static readonly BindableProperty OutlinedChipPressedBorderColorProperty = registrar
			.Create(it => it.OutlinedChipPressedBorderColor)
			.AsProperty();
		public static readonly BindableProperty ChipPressedTextColorProperty = registrar
			.Create(it => it.ChipPressedTextColor)
			.AsProperty();
		public static readonly BindableProperty ChipPressedIconColorProperty = registrar
			.Create(it => it.ChipPressedIconColor)
			.WithDefaultValue(DXColor.Default)
			.AsProperty();
		public static readonly BindableProperty ChipPressedCheckIconColorProperty = registrar
			.Create(it => it.ChipPressedCheckIconColor)
			.WithDefaultValue(DXColor.Default)
			.AsProperty();
		public static readonly BindableProperty ChipPressedRemoveIconColorProperty = registrar
			.Create(it => it.ChipPressedRemoveIconColor)
			.WithDefaultValue(DXColor.Default)
			.AsProperty();
		/// <summary>
		/// The style's background colour. It is used only when the owner has no BackgroundColor of
		/// its own (see ActualBackgroundColor).
		/// </summary>
		public static readonly BindableProperty BackgroundColorProperty = registrar
			.Create(it => it.BackgroundColor)
			.AsProperty();
		public static readonly BindableProperty ChipFontFamilyProperty = registrar
			.Create(it => it.ChipFontFamily)
			.AsProperty();
		public static readonly BindableProperty ChipFontSizeProperty = registrar
			.Create(it => it.ChipFontSize)
			.AsProperty();
		public static readonly BindableProperty ChipFontAttributesProperty = registrar
			.Create(it => it.ChipFontAttributes)
			.AsProperty();
		public static readonly BindableProperty ChipUseRippleEffectProperty = registrar
			.Create(it => it.ChipUseRippleEffect)
			.AsProperty();
		public static readonly BindableProperty ChipIsIconVisibleProperty = registrar
			.Create(it => it.ChipIsIconVisible)
			.AsProperty();
		public static readonly BindableProperty IsMultilineProperty = registrar
			.Create(it => it.IsMultiline)
			.AsProperty();

		/// <summary>
		/// Each wrapper below casts the object returned by GetValue to its declared type. A value
		/// of another type stored through SetValue on the same field would make the getter throw
		/// InvalidCastException.
		/// </summary>
		public Color BackgroundColor {
			get { return (Color)GetValue(BackgroundColorProperty); }
			set { SetValue(BackgroundColorProperty, value); }
		}
		public double FilledChipBorderThickness {
			get { return (double)GetValue(FilledChipBorderThicknessProperty); }
			set { SetValue(FilledChipBorderThicknessProperty, value); }
		}
		public double OutlinedChipBorderThickness {
			get { return (double)GetValue(OutlinedChipBorderThicknessProperty); }
			set { SetValue(OutlinedChipBorderThicknessProperty, value); }
		}
		public CornerRadius ChipCornerRadius {
			get { return (CornerRadius)GetValue(ChipCornerRadiusProperty); }
			set { SetValue(ChipCornerRadiusProperty, value); }
		}
		public Color FilledChipBackgroundColor {
			get { return (Color)GetValue(FilledChipBackgroundColorProperty); }
			set { SetValue(FilledChipBackgroundColorProperty, value); }
		}
		public Color FilledChipBorderColor {
			get { return (Color)GetValue(FilledChipBorderColorProperty); }
			set { SetValue(FilledChipBorderColorProperty, value); }
		}
		public Color OutlinedChipBackgroundColor {
			get { return (Color)GetValue(OutlinedChipBackgroundColorProperty); }
			set { SetValue(OutlinedChipBackgroundColorProperty, value); }
		}
		public Color OutlinedChipBorderColor {
			get { return (Color)GetValue(OutlinedChipBorderColorProperty); }
			set { SetValue(OutlinedChipBorderColorProperty, value); }
		}
		public Color ChipTextColor {
			get { return (Color)GetValue(ChipTextColorProperty); }
			set { SetValue(ChipTextColorProperty, value); }
		}
		public Color ChipIconColor {
			get { return (Color)GetValue(ChipIconColorProperty); }
			set { SetValue(ChipIconColorProperty, value); }
		}
		public Color ChipCheckIconColor {
			get { return (Color)GetValue(ChipCheckIconColorProperty); }
			set { SetValue(ChipCheckIconColorProperty, value); }
		}
		public Color ChipRemoveIconColor {
			get { return (Color)GetValue(ChipRemoveIconColorProperty); }
			set { SetValue(ChipRemoveIconColorProperty, value); }
		}
		public Color FilledChipDisabledBackgroundColor {
			get { return (Color)GetValue(FilledChipDisabledBackgroundColorProperty); }
			set { SetValue(FilledChipDisabledBackgroundColorProperty, value); }
		}
		public Color FilledChipDisabledBorderColor {
			get { return (Color)GetValue(FilledChipDisabledBorderColorProperty); }
			set { SetValue(FilledChipDisabledBorderColorProperty, value); }
		}
		public Color OutlinedChipDisabledBackgroundColor {
			get { return (Color)GetValue(OutlinedChipDisabledBackgroundColorProperty); }
			set { SetValue(OutlinedChipDisabledBackgroundColorProperty, value); }
		}
		public Color OutlinedChipDisabledBorderColor {
			get { return (Color)GetValue(OutlinedChipDisabledBorderColorProperty); }
			set { SetValue(OutlinedChipDisabledBorderColorProperty, value); }
		}
		public Color ChipDisabledTextColor {
			get { return (Color)GetValue(ChipDisabledTextColorProperty); }
			set { SetValue(ChipDisabledTextColorProperty, value); }
		}
		public Color ChipDisabledIconColor {
			get { return (Color)GetValue(ChipDisabledIconColorProperty); }
			set { SetValue(ChipDisabledIconColorProperty, value); }
		}
		public Color ChipDisabledCheckIconColor {
			get { return (Color)GetValue(ChipDisabledCheckIconColorProperty); }
			set { SetValue(ChipDisabledCheckIconColorProperty, value); }
		}
		public Color ChipDisabledRemoveIconColor {
			get { return (Color)GetValue(ChipDisabledRemoveIconColorProperty); }
			set { SetValue(ChipDisabledRemoveIconColorProperty, value); }
		}
		public Color FilledChipPressedBackgroundColor {
			get { return (Color)GetValue(FilledChipPressedBackgroundColorProperty); }
			set { SetValue(FilledChipPressedBackgroundColorProperty, value); }
		}
		public Color FilledChipPressedBorderColor {
			get { return (Color)GetValue(FilledChipPressedBorderColorProperty); }
			set { SetValue(FilledChipPressedBorderColorProperty, value); }
		}
		public Color OutlinedChipPressedBackgroundColor {
			get { return (Color)GetValue(OutlinedChipPressedBackgroundColorProperty); }
			set { SetValue(OutlinedChipPressedBackgroundColorProperty, value); }
		}
		public Color OutlinedChipPressedBorderColor {
			get { return (Color)GetValue(OutlinedChipPressedBorderColorProperty); }
			set { SetValue(OutlinedChipPressedBorderColorProperty, value); }
		}
		public Color ChipPressedTextColor {
			get { return (Color)GetValue(ChipPressedTextColorProperty); }
			set { SetValue(ChipPressedTextColorProperty, value); }
		}
		public Color ChipPressedIconColor {
			get { return (Color)GetValue(ChipPressedIconColorProperty); }
			set { SetValue(ChipPressedIconColorProperty, value); }
		}
		public Color ChipPressedCheckIconColor {
			get { return (Color)GetValue(ChipPressedCheckIconColorProperty); }
			set { SetValue(ChipPressedCheckIconColorProperty, value); }
		}
		public Color ChipPressedRemoveIconColor {
			get { return (Color)GetValue(ChipPressedRemoveIconColorProperty); }
			set { SetValue(ChipPressedRemoveIconColorProperty, value); }
		}
		/// <summary>
		/// A plain string, so a null value can be stored and returned as is. Nothing in this class
		/// replaces it with a default.
		/// </summary>
		public string ChipFontFamily {
			get { return (string)GetValue(ChipFontFamilyProperty); }
			set { SetValue(ChipFontFamilyProperty, value); }
		}
		/// <summary>
		/// FontSizeConverter lets XAML give this size as a named size as well as a number. The
		/// converted result is stored as a double.
		/// </summary>
		[TypeConverter(typeof(FontSizeConverter))]
		public double ChipFontSize {
			get { return (double)GetValue(ChipFontSizeProperty); }
			set { SetValue(ChipFontSizeProperty, value); }
		}
		public FontAttributes ChipFontAttributes {
			get { return (FontAttributes)GetValue(ChipFontAttributesProperty); }
			set { SetValue(ChipFontAttributesProperty, value); }
		}
		public bool ChipUseRippleEffect {
			get { return (bool)GetValue(ChipUseRippleEffectProperty); }
			set { SetValue(ChipUseRippleEffectProperty, value); }
		}
		/// <summary>
		/// This flag is only stored and resolved here through ActualChipIsIconVisible. The style
		/// itself does not use it to hide anything.
		/// </summary>
		public bool ChipIsIconVisible {
			get { return (bool)GetValue(ChipIsIconVisibleProperty); }
			set { SetValue(ChipIsIconVisibleProperty, value); }
		}
		public BoxMode BoxMode {
			get { return (BoxMode)GetValue(BoxModeProperty); }
			set { SetValue(BoxModeProperty, value); }
		}
		public Thickness Padding {
			get { return (Thickness)GetValue(PaddingProperty); }
			set { SetValue(PaddingProperty, value); }
		}
		public Thickness ChipPadding {
			get { return (Thickness)GetValue(ChipPaddingProperty); }
			set { SetValue(ChipPaddingProperty, value); }
		}
		public double ChipIconIndent {
			get { return (double)GetValue(ChipIconIndentProperty); }
			set { SetValue(ChipIconIndentProperty, value); }
		}
		/// <summary>
		/// The setter only forwards to SetValue, like the other wrappers, despite its longer block
		/// form.
		/// </summary>
		public Size ChipIconSize {
			get { return (Size)GetValue(ChipIconSizeProperty); }
			set {
				SetValue(ChipIconSizeProperty, value);
			}
		}
		public double HorizontalSpacing {
			get { return (double)GetValue(HorizontalSpacingProperty); }
			set { SetValue(HorizontalSpacingProperty, value); }
		}
		public double VerticalSpacing {
			get { return (double)GetValue(VerticalSpacingProperty); }
			set { SetValue(VerticalSpacingProperty, value); }
		}
		public bool IsMultiline {
			get { return (bool)GetValue(IsMultilineProperty); }
			set { SetValue(IsMultilineProperty, value); }
		}
		/// <summary>
		/// Owner is assigned before ThemeManager.Initialize, so the owner is already in place when
		/// that call runs. Setting Parent to the same group attaches the style to the owner's
		/// element tree. No null check is made: a null owner gets stored, and any Actual* getter
		/// would then throw NullReferenceException on its first Owner.IsSet call.
		/// </summary>
		public ChipGroupStyle(ChipGroup owner) {
			Owner = owner;
			Parent = owner;
			ThemeManager.Initialize(this);
		}

		/// <summary>
		/// Checks VisualElement.BackgroundColorProperty, the base-class property behind the owner's
		/// BackgroundColor. If the owner has set a background, the owner's value is returned;
		/// otherwise the style's BackgroundColor is used.
		/// </summary>
		public Color ActualBackgroundColor {
			get {
				if(!Owner.IsSet(VisualElement.BackgroundColorProperty))
					return BackgroundColor;
				return Owner.BackgroundColor;
			}
		}
		/// <summary>
		/// Resolution order is the owner's own ChipBorderThickness if set, then the thickness for
		/// the owner's BoxMode. For example, with nothing set on the owner and BoxMode Filled,
		/// FilledChipBorderThickness is returned. With a BoxMode that is neither Outlined nor
		/// Filled, the code falls through the switch and returns the Outlined value.
		/// </summary>
		public double ActualChipBorderThickness {
			get {
				if(Owner.IsSet(ChipGroup.ChipBorderThicknessProperty))
					return Owner.ChipBorderThickness;
				switch(Owner.BoxMode) {
					case BoxMode.Outlined: return OutlinedChipBorderThickness;
					case BoxMode.Filled: return FilledChipBorderThickness;
				}
				return OutlinedChipBorderThickness;
			}
		}
		/// <summary>
		/// A simple override: the owner's ChipCornerRadius is used when it is set on the owner, and
		/// the style's value otherwise. Corner radius has no Filled/Outlined variant.
		/// </summary>
		public CornerRadius ActualChipCornerRadius {
			get {
				if(!Owner.IsSet(ChipGroup.ChipCornerRadiusProperty))
					return ChipCornerRadius;
				return Owner.ChipCornerRadius;
			}
		}
		/// <summary>
		/// This follows the same three steps as the border thickness: the owner's
		/// ChipBackgroundColor if set, else the Filled or Outlined colour for Owner.BoxMode. Any
		/// other mode value returns OutlinedChipBackgroundColor.
		/// </summary>
		public Color ActualChipBackgroundColor {
			get {
				if(Owner.IsSet(ChipGroup.ChipBackgroundColorProperty))
					return Owner.ChipBackgroundColor;
				switch(Owner.BoxMode) {
					case BoxMode.Outlined: return OutlinedChipBackgroundColor;
					case BoxMode.Filled: return FilledChipBackgroundColor;
				}
				return OutlinedChipBackgroundColor;
			}
		}
		/// <summary>
		/// The border colour follows the background's pattern. An owner override wins, then the
		/// mode-specific colour, with Outlined as the fallback for unlisted modes.
		/// </summary>
		public Color ActualChipBorderColor {
			get {
				if(Owner.IsSet(ChipGroup.ChipBorderColorProperty))
					return Owner.ChipBorderColor;
				switch(Owner.BoxMode) {
					case BoxMode.Outlined: return OutlinedChipBorderColor;
					case BoxMode.Filled: return FilledChipBorderColor;
				}
				return OutlinedChipBorderColor;
			}
		}
		/// <summary>
		/// Text colour ignores BoxMode. Only whether the owner set ChipTextColor decides between
		/// the two sources.
		/// </summary>
		public Color ActualChipTextColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipTextColorProperty))
					return ChipTextColor;
				return Owner.ChipTextColor;
			}
		}
		/// <summary>
		/// The icon colour resolves like the text colour. When neither side has been changed, the
		/// result is the DXColor.Default set at registration.
		/// </summary>
		public Color ActualChipIconColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipIconColorProperty))
					return ChipIconColor;
				return Owner.ChipIconColor;
			}
		}
		public Color ActualChipCheckIconColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipCheckIconColorProperty))
					return ChipCheckIconColor;
				return Owner.ChipCheckIconColor;
			}
		}
		public Color ActualChipRemoveIconColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipRemoveIconColorProperty))
					return ChipRemoveIconColor;
				return Owner.ChipRemoveIconColor;
			}
		}
		/// <summary>
		/// The disabled background resolves like the normal one, but through the disabled owner
		/// property and the disabled Filled/Outlined pair.
		/// </summary>
		public Color ActualChipDisabledBackgroundColor {
			get {
				if(Owner.IsSet(ChipGroup.ChipDisabledBackgroundColorProperty))
					return Owner.ChipDisabledBackgroundColor;
				switch(Owner.BoxMode) {
					case BoxMode.Outlined: return OutlinedChipDisabledBackgroundColor;
					case BoxMode.Filled: return FilledChipDisabledBackgroundColor;
				}
				return OutlinedChipDisabledBackgroundColor;
			}
		}
		/// <summary>
		/// For the disabled border, an unlisted BoxMode value falls back to
		/// OutlinedChipDisabledBorderColor, matching the normal-state getters.
		/// </summary>
		public Color ActualChipDisabledBorderColor {
			get {
				if(Owner.IsSet(ChipGroup.ChipDisabledBorderColorProperty))
					return Owner.ChipDisabledBorderColor;
				switch(Owner.BoxMode) {
					case BoxMode.Outlined: return OutlinedChipDisabledBorderColor;
					case BoxMode.Filled: return FilledChipDisabledBorderColor;
				}
				return OutlinedChipDisabledBorderColor;
			}
		}
		/// <summary>
		/// The disabled text colour does not fall back to the normal text colour. If the owner
		/// leaves it unset, the style's ChipDisabledTextColor is returned whatever ChipTextColor
		/// holds.
		/// </summary>
		public Color ActualChipDisabledTextColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipDisabledTextColorProperty))
					return ChipDisabledTextColor;
				return Owner.ChipDisabledTextColor;
			}
		}
		public Color ActualChipDisabledIconColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipDisabledIconColorProperty))
					return ChipDisabledIconColor;
				return Owner.ChipDisabledIconColor;
			}
		}
		public Color ActualChipDisabledCheckIconColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipDisabledCheckIconColorProperty))
					return ChipDisabledCheckIconColor;
				return Owner.ChipDisabledCheckIconColor;
			}
		}
		public Color ActualChipDisabledRemoveIconColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipDisabledRemoveIconColorProperty))
					return ChipDisabledRemoveIconColor;
				return Owner.ChipDisabledRemoveIconColor;
			}
		}
		/// <summary>
		/// The pressed background follows the same override-then-mode rule, reading the pressed
		/// owner property and the pressed Filled/Outlined pair.
		/// </summary>
		public Color ActualChipPressedBackgroundColor {
			get {
				if(Owner.IsSet(ChipGroup.ChipPressedBackgroundColorProperty))
					return Owner.ChipPressedBackgroundColor;
				switch(Owner.BoxMode) {
					case BoxMode.Outlined: return OutlinedChipPressedBackgroundColor;
					case BoxMode.Filled: return FilledChipPressedBackgroundColor;
				}
				return OutlinedChipPressedBackgroundColor;
			}
		}
		/// <summary>
		/// The pressed border uses the same Outlined fallback for any BoxMode outside the two named
		/// cases.
		/// </summary>
		public Color ActualChipPressedBorderColor {
			get {
				if(Owner.IsSet(ChipGroup.ChipPressedBorderColorProperty))
					return Owner.ChipPressedBorderColor;
				switch(Owner.BoxMode) {
					case BoxMode.Outlined: return OutlinedChipPressedBorderColor;
					case BoxMode.Filled: return FilledChipPressedBorderColor;
				}
				return OutlinedChipPressedBorderColor;
			}
		}
		/// <summary>
		/// The pressed text and icon colours resolve independently of their normal and disabled
		/// counterparts. An owner override on one state does not carry over to another.
		/// </summary>
		public Color ActualChipPressedTextColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipPressedTextColorProperty))
					return ChipPressedTextColor;
				return Owner.ChipPressedTextColor;
			}
		}
		public Color ActualChipPressedIconColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipPressedIconColorProperty))
					return ChipPressedIconColor;
				return Owner.ChipPressedIconColor;
			}
		}
		public Color ActualChipPressedCheckIconColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipPressedCheckIconColorProperty))
					return ChipPressedCheckIconColor;
				return Owner.ChipPressedCheckIconColor;
			}
		}
		public Color ActualChipPressedRemoveIconColor {
			get {
				if(!Owner.IsSet(ChipGroup.ChipPressedRemoveIconColorProperty))
					return ChipPressedRemoveIconColor;
				return Owner.ChipPressedRemoveIconColor;
			}
		}
		/// <summary>
		/// Can return null from either source. Callers that need a font family must handle that
		/// themselves.
		/// </summary>
		public string ActualChipFontFamily {
			get {
				if(!Owner.IsSet(ChipGroup.ChipFontFamilyProperty))
					return ChipFontFamily;
				return Owner.ChipFontFamily;
			}
		}
		/// <summary>
		/// The size was already converted from any named size on input, so both branches return a
		/// plain double.
		/// </summary>
		public double ActualChipFontSize {
			get {
				if(!Owner.IsSet(ChipGroup.ChipFontSizeProperty))
					return ChipFontSize;
				return Owner.ChipFontSize;
			}
		}
		public FontAttributes ActualChipFontAttributes {
			get {
				if(!Owner.IsSet(ChipGroup.ChipFontAttributesProperty))
					return ChipFontAttributes;
				return Owner.ChipFontAttributes;
			}
		}
		/// <summary>
		/// The owner's ripple setting wins only when explicitly set; otherwise the style's flag
		/// decides.
		/// </summary>
		public bool ActualChipUseRippleEffect {
			get {
				if(!Owner.IsSet(ChipGroup.ChipUseRippleEffectProperty))
					return ChipUseRippleEffect;
				return Owner.ChipUseRippleEffect;
			}
		}
		public bool ActualChipIsIconVisible {
			get {
				if(!Owner.IsSet(ChipGroup.ChipIsIconVisibleProperty))
					return ChipIsIconVisible;
				return Owner.ChipIsIconVisible;
			}
		}
		/// <summary>
		/// Resolves the effective box mode for callers. The Filled/Outlined selections above do not
		/// go through this getter; they read Owner.BoxMode directly.
		/// </summary>
		public BoxMode ActualBoxMode {
			get {
				if(!Owner.IsSet(ChipGroup.BoxModeProperty))
					return BoxMode;
				return Owner.BoxMode;
			}
		}
		/// <summary>
		/// Group-level padding. The owner's Padding replaces the style's whole Thickness rather
		/// than being merged side by side.
		/// </summary>
		public Thickness ActualPadding {
			get {
				if(!Owner.IsSet(ChipGroup.PaddingProperty))
					return Padding;
				return Owner.Padding;
			}
		}
		/// <summary>
		/// As with Padding, an owner ChipPadding replaces all four sides of the style's value at
		/// once.
		/// </summary>
		public Thickness ActualChipPadding {
			get {
				if(!Owner.IsSet(ChipGroup.ChipPaddingProperty))
					return ChipPadding;
				return Owner.ChipPadding;
			}
		}
		public double ActualChipIconIndent {
			get {
				if(!Owner.IsSet(ChipGroup.ChipIconIndentProperty))
					return ChipIconIndent;
				return Owner.ChipIconIndent;
			}
		}
		/// <summary>
		/// A Size is returned whole from one source. Width and height are never mixed between the
		/// owner and the style.
		/// </summary>
		public Size ActualChipIconSize {
			get {
				if(!Owner.IsSet(ChipGroup.ChipIconSizeProperty))
					return ChipIconSize;
				return Owner.ChipIconSize;
			}
		}
		/// <summary>
		/// Horizontal and vertical spacing resolve independently, so the owner may override one
		/// while the other still comes from the style.
		/// </summary>
		public double ActualHorizontalSpacing {
			get {
				if(!Owner.IsSet(ChipGroup.HorizontalSpacingProperty))
					return HorizontalSpacing;
				return Owner.HorizontalSpacing;
			}
		}
		public double ActualVerticalSpacing {
			get {
				if(!Owner.IsSet(ChipGroup.VerticalSpacingProperty))
					return VerticalSpacing;
				return Owner.VerticalSpacing;
			}
		}
		/// <summary>
		/// An owner that sets IsMultiline, even to the same value as the style, takes over this
		/// setting from then on.
		/// </summary>
		public bool ActualIsMultiline {
			get {
				if(!Owner.IsSet(ChipGroup.IsMultilineProperty)) return IsMultiline;
				return Owner.IsMultiline;
			}
		}
		/// <summary>
		/// Get-only and assigned only in the constructor, so every Actual* getter always consults
		/// the same group the style was created for.
		/// </summary>
		ChipGroup Owner { get; }
	}
}
