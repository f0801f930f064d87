/*
 * Shows a set of Chip views that are either added straight to Chips or generated one per item of
 * ItemsSource, and keeps their look and their data in step with the group. Item-source
 * notifications arrive through itemsSourceCollectionWrapper and become add, remove, replace, move
 * or reset work on the chips list while changesLocker is held. Every change to the chips list then
 * comes back through OnChipsChanged, which subscribes to the chip's gestures, fills its unset
 * properties from DefaultThemeStyle and raises the internal chip events. Outside the lock,
 * ValidateChipsChanges rejects direct edits while ItemsSource is in use, and OnItemsSourceChanging
 * rejects a first ItemsSource once chips were added by hand. Group property changes are pushed
 * onto every existing chip, and chip gestures are forwarded to the public events and commands.
 */
using DevExpress.Utils;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Core.Utils;
using DevExpress.XamarinForms.Core.Utils.Internal;
using DevExpress.XamarinForms.Editors.Internal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using CornerRadius = Xamarin.Forms.CornerRadius;
using DefaultValueAttribute = System.ComponentModel.DefaultValueAttribute;
using Size = Xamarin.Forms.Size;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Content written inside the element in XAML goes into Chips, so markup-declared chips land in
    /// the same list that ItemsSource would otherwise fill.
    /// </summary>
    [ContentProperty(nameof(Chips))]
    public class ChipGroup : View, IThemeChangingHandler {
        /// <summary>
        /// Shared registrar from which each bindable property below is declared, with its default
        /// value and, for ItemsSource, its change callbacks.
        /// </summary>
        static readonly BindableRegistrar<ChipGroup> builder = BindableRegistrar.New<ChipGroup>();

        public static readonly BindableProperty ChipBorderThicknessProperty = builder.Create(it => it.ChipBorderThickness).WithDefaultValue(1d).AsProperty();
        /// <summary>
        /// The default is the NullCornerRadius sentinel rather than a concrete radius; chips
        /// receive DefaultThemeStyle.ActualChipCornerRadius, not this raw value.
        /// </summary>
        public static readonly BindableProperty ChipCornerRadiusProperty = builder.Create(it => it.ChipCornerRadius).WithDefaultValue(DXCornerRadius.NullCornerRadius).AsProperty();
        public static readonly BindableProperty ChipCheckIconProperty = builder.Create(it => it.ChipCheckIcon).WithDefaultValue(null).AsProperty();
        public static readonly BindableProperty ChipRemoveIconProperty = builder.Create(it => it.ChipRemoveIcon).WithDefaultValue(null).AsProperty();
        /// <summary>
        /// Defaults to the NullThickness sentinel. GenerateChipFromData copies ChipPadding to a new
        /// chip only when it was set on the group, while later changes push
        /// DefaultThemeStyle.ActualChipPadding to every chip.
        /// </summary>
        public static readonly BindableProperty ChipPaddingProperty = builder.Create(it => it.ChipPadding).WithDefaultValue(DXThickness.NullThickness).AsProperty();

        public static readonly BindableProperty ChipIconIndentProperty = builder.Create(it => it.ChipIconIndent).WithDefaultValue(0d).AsProperty();
        public static readonly BindableProperty HorizontalSpacingProperty = builder.Create(it => it.HorizontalSpacing).WithDefaultValue(0d).AsProperty();
        public static readonly BindableProperty VerticalSpacingProperty = builder.Create(it => it.VerticalSpacing).WithDefaultValue(0d).AsProperty();
        /// <summary>
        /// Changing BoxMode re-reads all eighteen chip colors and the border thickness from
        /// DefaultThemeStyle (see UpdateBoxMode).
        /// </summary>
        public static readonly BindableProperty BoxModeProperty = builder.Create(it => it.BoxMode).WithDefaultValue(BoxMode.Outlined).AsProperty();

        /// <summary>
        /// Every color property defaults to DXColor.Default; what a chip actually gets is the
        /// matching ActualChip value of DefaultThemeStyle, both when it is added and when the group
        /// property changes.
        /// </summary>
        public static readonly BindableProperty ChipBackgroundColorProperty = builder.Create(it => it.ChipBackgroundColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipTextColorProperty = builder.Create(it => it.ChipTextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipBorderColorProperty = builder.Create(it => it.ChipBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipIconColorProperty = builder.Create(it => it.ChipIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipCheckIconColorProperty = builder.Create(it => it.ChipCheckIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipRemoveIconColorProperty = builder.Create(it => it.ChipRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();

        public static readonly BindableProperty ChipDisabledBackgroundColorProperty = builder.Create(it => it.ChipDisabledBackgroundColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipDisabledTextColorProperty = builder.Create(it => it.ChipDisabledTextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipDisabledBorderColorProperty = builder.Create(it => it.ChipDisabledBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipDisabledIconColorProperty = builder.Create(it => it.ChipDisabledIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipDisabledCheckIconColorProperty = builder.Create(it => it.ChipDisabledCheckIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipDisabledRemoveIconColorProperty = builder.Create(it => it.ChipDisabledRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();

        public static readonly BindableProperty ChipPressedBackgroundColorProperty = builder.Create(it => it.ChipPressedBackgroundColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipPressedTextColorProperty = builder.Create(it => it.ChipPressedTextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipPressedBorderColorProperty = builder.Create(it => it.ChipPressedBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipPressedIconColorProperty = builder.Create(it => it.ChipPressedIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipPressedCheckIconColorProperty = builder.Create(it => it.ChipPressedCheckIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipPressedRemoveIconColorProperty = builder.Create(it => it.ChipPressedRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();

        public static readonly BindableProperty ChipFontFamilyProperty = builder.Create(it => it.ChipFontFamily).WithDefaultValue(null).AsProperty();
        /// <summary>
        /// The default is double.MinValue rather than a real size; chips receive
        /// DefaultThemeStyle.ActualChipFontSize.
        /// </summary>
        public static readonly BindableProperty ChipFontSizeProperty = builder.Create(it => it.ChipFontSize).WithDefaultValue(double.MinValue).AsProperty();
        public static readonly BindableProperty ChipFontAttributesProperty = builder.Create(it => it.ChipFontAttributes).WithDefaultValue(FontAttributes.None).AsProperty();
        public static readonly BindableProperty ChipUseRippleEffectProperty = builder.Create(it => it.ChipUseRippleEffect).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty ChipIsIconVisibleProperty = builder.Create(it => it.ChipIsIconVisible).WithDefaultValue(false).AsProperty();
        /// <summary>
        /// Unlike most chip properties, this value is copied to chips as is, not through
        /// DefaultThemeStyle, and only when it changes; ApplyChipProperties does not set it on
        /// newly added chips.
        /// </summary>
        public static readonly BindableProperty ChipRoundedIconProperty = builder.Create(it => it.ChipRoundedIcon).WithDefaultValue(true).AsProperty();
        /// <summary>
        /// No explicit default is given; chips get DefaultThemeStyle.ActualChipIconSize only when
        /// this property changes.
        /// </summary>
        public static readonly BindableProperty ChipIconSizeProperty = builder.Create(it => it.ChipIconSize).AsProperty();

        public static readonly BindableProperty PaddingProperty = builder.Create(it => it.Padding).WithDefaultValue(new Thickness(0.0)).AsProperty();
        public static readonly BindableProperty IsScrollBarVisibleProperty = builder.Create(it => it.IsScrollBarVisible).WithDefaultValue(false).AsProperty();
        /// <summary>
        /// The changing callback can throw before the new value is stored (OnItemsSourceChanging);
        /// the changed callback hands the new source to the wrapper, whose notifications then drive
        /// chip generation.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = builder.Create<IEnumerable>(it => it.ItemsSource)
            .WithDefaultValue(null)
            .WhenChanging(e => e.OnItemsSourceChanging())
            .WhenChanged((e, o, n) => e.OnItemsSourceChanged(n))
            .AsProperty();
        /// <summary>
        /// Read by UpdateChipDataProperties through reflection; OnPropertyChanged has no case for
        /// it, so existing chips show a new member only once their data is next updated, for
        /// example by RefreshData.
        /// </summary>
        public static readonly BindableProperty DisplayMemberProperty = builder.Create(it => it.DisplayMember).WithDefaultValue(null).AsProperty();
        /// <summary>
        /// Same lookup as DisplayMember, but the value is used only when it is an ImageSource.
        /// </summary>
        public static readonly BindableProperty IconMemberProperty = builder.Create(it => it.IconMember).WithDefaultValue(null).AsProperty();
        public static readonly BindableProperty IsMultilineProperty = builder.Create(it => it.IsMultiline).WithDefaultValue(true).AsProperty();

        /// <summary>
        /// When the matching parameter property is not set, the tapped chip's BindingContext (its
        /// data item) is passed to the command instead (GetActualCommandParameter).
        /// </summary>
        public static readonly BindableProperty ChipTapCommandProperty = builder.Create(it => it.ChipTapCommand).WithDefaultValue(null).AsProperty();
        public static readonly BindableProperty ChipTapCommandParameterProperty = builder.Create(it => it.ChipTapCommandParameter).WithDefaultValue(null).AsProperty();

        public static readonly BindableProperty ChipDoubleTapCommandProperty = builder.Create(it => it.ChipDoubleTapCommand).WithDefaultValue(null).AsProperty();
        public static readonly BindableProperty ChipDoubleTapCommandParameterProperty = builder.Create(it => it.ChipDoubleTapCommandParameter).WithDefaultValue(null).AsProperty();

        public static readonly BindableProperty ChipLongPressCommandProperty = builder.Create(it => it.ChipLongPressCommand).WithDefaultValue(null).AsProperty();
        public static readonly BindableProperty ChipLongPressCommandParameterProperty = builder.Create(it => it.ChipLongPressCommandParameter).WithDefaultValue(null).AsProperty();

        public static readonly BindableProperty ChipRemoveIconClickedCommandProperty = builder.Create(it => it.ChipRemoveIconClickedCommand).WithDefaultValue(null).AsProperty();
        public static readonly BindableProperty ChipRemoveIconClickedCommandParameterProperty = builder.Create(it => it.ChipRemoveIconClickedCommandParameter).WithDefaultValue(null).AsProperty();

        /// <summary>
        /// Wraps whatever ItemsSource holds and raises the collection notifications handled by
        /// CollectionWrapperCollectionChangedEventHandler; Dispose detaches it and sets its
        /// collection to null.
        /// </summary>
        protected CollectionWrapper itemsSourceCollectionWrapper;
        /// <summary>
        /// Backing list behind Chips. Its ListChanged event drives OnChipsChanged, and
        /// BeforeChipWillBeRemoved lets the group unsubscribe a chip while it is still at its
        /// index.
        /// </summary>
        internal ChipsCollection chips;
        /// <summary>
        /// Held while the group itself rewrites chips from ItemsSource; ValidateChipsChanges does
        /// nothing while it is held, so only edits made from outside the group's own sync throw.
        /// </summary>
        readonly Locker changesLocker;

        public double ChipBorderThickness {
            get { return (double)GetValue(ChipBorderThicknessProperty); }
            set { SetValue(ChipBorderThicknessProperty, value); }
        }

        public CornerRadius ChipCornerRadius {
            get { return (CornerRadius)GetValue(ChipCornerRadiusProperty); }
            set { SetValue(ChipCornerRadiusProperty, value); }
        }

        public ImageSource ChipCheckIcon {
            get { return (ImageSource)GetValue(ChipCheckIconProperty); }
            set { SetValue(ChipCheckIconProperty, value); }
        }

        public ImageSource ChipRemoveIcon {
            get { return (ImageSource)GetValue(ChipRemoveIconProperty); }
            set { SetValue(ChipRemoveIconProperty, value); }
        }

        public Color ChipBackgroundColor {
            get { return (Color)GetValue(ChipBackgroundColorProperty); }
            set { SetValue(ChipBackgroundColorProperty, value); }
        }

        public Color ChipTextColor {
            get { return (Color)GetValue(ChipTextColorProperty); }
            set { SetValue(ChipTextColorProperty, value); }
        }

        public Color ChipBorderColor {
            get { return (Color)GetValue(ChipBorderColorProperty); }
            set { SetValue(ChipBorderColorProperty, value); }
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

        public Color ChipDisabledBackgroundColor {
            get { return (Color)GetValue(ChipDisabledBackgroundColorProperty); }
            set { SetValue(ChipDisabledBackgroundColorProperty, value); }
        }

        public Color ChipDisabledTextColor {
            get { return (Color)GetValue(ChipDisabledTextColorProperty); }
            set { SetValue(ChipDisabledTextColorProperty, value); }
        }

        public Color ChipDisabledBorderColor {
            get { return (Color)GetValue(ChipDisabledBorderColorProperty); }
            set { SetValue(ChipDisabledBorderColorProperty, value); }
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

        public Color ChipPressedBackgroundColor {
            get { return (Color)GetValue(ChipPressedBackgroundColorProperty); }
            set { SetValue(ChipPressedBackgroundColorProperty, value); }
        }

        public Color ChipPressedTextColor {
            get { return (Color)GetValue(ChipPressedTextColorProperty); }
            set { SetValue(ChipPressedTextColorProperty, value); }
        }

        public Color ChipPressedBorderColor {
            get { return (Color)GetValue(ChipPressedBorderColorProperty); }
            set { SetValue(ChipPressedBorderColorProperty, value); }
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

        public string ChipFontFamily {
            get { return (string)GetValue(ChipFontFamilyProperty); }
            set { SetValue(ChipFontFamilyProperty, value); }
        }

        /// <summary>
        /// FontSizeConverter lets XAML give named font sizes as well as plain numbers.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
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

        public bool ChipIsIconVisible {
            get { return (bool)GetValue(ChipIsIconVisibleProperty); }
            set { SetValue(ChipIsIconVisibleProperty, value); }
        }

        public BoxMode BoxMode {
            get { return (BoxMode)GetValue(BoxModeProperty); }
            set { SetValue(BoxModeProperty, value); }
        }

        public bool ChipRoundedIcon {
            get { return (bool)GetValue(ChipRoundedIconProperty); }
            set { SetValue(ChipRoundedIconProperty, value); }
        }

        public Size ChipIconSize {
            get { return (Size)GetValue(ChipIconSizeProperty); }
            set { SetValue(ChipIconSizeProperty, value); }
        }

        public Thickness Padding {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }

        public bool IsScrollBarVisible {
            get { return (bool)GetValue(IsScrollBarVisibleProperty); }
            set { SetValue(IsScrollBarVisibleProperty, value); }
        }

        public Thickness ChipPadding {
            get { return (Thickness)GetValue(ChipPaddingProperty); }
            set { SetValue(ChipPaddingProperty, value); }
        }

        public double ChipIconIndent {
            get { return (double)GetValue(ChipIconIndentProperty); }
            set { SetValue(ChipIconIndentProperty, value); }
        }

        public double HorizontalSpacing {
            get { return (double)GetValue(HorizontalSpacingProperty); }
            set { SetValue(HorizontalSpacingProperty, value); }
        }

        public double VerticalSpacing {
            get { return (double)GetValue(VerticalSpacingProperty); }
            set { SetValue(VerticalSpacingProperty, value); }
        }

        public IEnumerable ItemsSource {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string DisplayMember {
            get { return (string)GetValue(DisplayMemberProperty); }
            set { SetValue(DisplayMemberProperty, value); }
        }
        public string IconMember {
            get { return (string)GetValue(IconMemberProperty); }
            set { SetValue(IconMemberProperty, value); }
        }

        public bool IsMultiline {
            get { return (bool)GetValue(IsMultilineProperty); }
            set { SetValue(IsMultilineProperty, value); }
        }

        public ICommand ChipTapCommand {
            get { return (ICommand)GetValue(ChipTapCommandProperty); }
            set { SetValue(ChipTapCommandProperty, value); }
        }

        public object ChipTapCommandParameter {
            get { return GetValue(ChipTapCommandParameterProperty); }
            set { SetValue(ChipTapCommandParameterProperty, value); }
        }

        public ICommand ChipDoubleTapCommand {
            get { return (ICommand)GetValue(ChipDoubleTapCommandProperty); }
            set { SetValue(ChipDoubleTapCommandProperty, value); }
        }

        public object ChipDoubleTapCommandParameter {
            get { return GetValue(ChipDoubleTapCommandParameterProperty); }
            set { SetValue(ChipDoubleTapCommandParameterProperty, value); }
        }

        public ICommand ChipLongPressCommand {
            get { return (ICommand)GetValue(ChipLongPressCommandProperty); }
            set { SetValue(ChipLongPressCommandProperty, value); }
        }

        public object ChipLongPressCommandParameter {
            get { return GetValue(ChipLongPressCommandParameterProperty); }
            set { SetValue(ChipLongPressCommandParameterProperty, value); }
        }

        public ICommand ChipRemoveIconClickedCommand {
            get { return (ICommand)GetValue(ChipRemoveIconClickedCommandProperty); }
            set { SetValue(ChipRemoveIconClickedCommandProperty, value); }
        }

        public object ChipRemoveIconClickedCommandParameter {
            get { return GetValue(ChipRemoveIconClickedCommandParameterProperty); }
            set { SetValue(ChipRemoveIconClickedCommandParameterProperty, value); }
        }

        /// <summary>
        /// The core theme is loaded before CreateDefaultThemeStyle runs, since the style object is
        /// built against it. CreateDefaultThemeStyle is virtual and called from the constructor, so
        /// an override runs before a derived class's constructor body. Subscriptions are attached
        /// here and removed again in Dispose.
        /// </summary>
        public ChipGroup() {
            ThemeLoader<Themes.StylesCore>.Instance.LoadTheme();
            DefaultThemeStyle = CreateDefaultThemeStyle();
            itemsSourceCollectionWrapper = new CollectionWrapper();
            itemsSourceCollectionWrapper.CollectionChanged += CollectionWrapperCollectionChangedEventHandler;
            chips = new ChipsCollection();
            changesLocker = new Locker();
            chips.ListChanged += OnChipsChanged;
            chips.BeforeChipWillBeRemoved += OnChipWillBeRemoved;
        }

        /// <summary>
        /// Internal notifications raised from OnChipsChanged with the affected chip index, after a
        /// chip has been added, removed or replaced in the list.
        /// </summary>
        internal event InternalChipChangedHandler ChipAdded;
        internal event InternalChipChangedHandler ChipRemoved;
        internal event InternalChipChangedHandler ChipReplaced;
        internal event EventHandler ChipsReset;
        /// <summary>
        /// Raised for each generated chip after its text and icon are filled and before it is
        /// inserted, so handlers may customise the chip; a changed BindingContext is put back to
        /// the item afterwards.
        /// </summary>
        public event ChipGenerationEventHandler ChipGeneration;
        public event ChipEventHandler ChipRemoveIconClicked;
        public event ChipEventHandler ChipTap;
        public event ChipEventHandler ChipDoubleTap;
        public event ChipEventHandler ChipLongPress;

        /// <summary>
        /// Exposes the live list itself, not a copy. Direct edits throw once ItemsSource is set
        /// (ValidateChipsChanges), and setting ItemsSource for the first time throws if this list
        /// already holds chips.
        /// </summary>
        public IList<Chip> Chips {
            get { return this.chips; }
        }

        internal Themes.ChipGroupStyle DefaultThemeStyle { get; }

        /// <summary>
        /// Turns each source notification into the matching chip operation inside changesLocker, so
        /// the list changes it causes pass ValidateChipsChanges. It relies on chip positions
        /// mirroring item positions in the source.
        /// </summary>
        private void CollectionWrapperCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e) {
            this.changesLocker.DoLockedAction(() => {
                switch(e.Action) {
                    case NotifyCollectionChangedAction.Add: {
                            AddChip(e.NewItems, e.NewStartingIndex);
                        }
                        break;
                    case NotifyCollectionChangedAction.Remove: {
                            // Because chips stay aligned with the source, the removed item's old
                            // index locates its chip directly.
                            DeleteChip(chips[e.OldStartingIndex]);
                        }
                        break;
                    case NotifyCollectionChangedAction.Replace: {
                            UpdateChip(e.NewItems);
                        }
                        break;
                    case NotifyCollectionChangedAction.Move: {
                            MoveChip(e.OldStartingIndex, e.NewStartingIndex);
                        }
                        break;
                    case NotifyCollectionChangedAction.Reset: {
                        ResetData();
                    }
                    break;
                }
            });
        }

        /// <summary>
        /// Reconciles chips with ItemsSource in place, keeping existing chip objects where
        /// possible. Does nothing when ItemsSource was never set, so hand-added chips are left
        /// alone. Example: chips [A,B,C] and source [B,D]. At i=0, B is found at 1 and swapped in,
        /// giving [B,A,C]. At i=1, D is new, is appended and swapped from 3 to 1, giving [B,D,C,A].
        /// The trailing A and C are then deleted, leaving [B,D].
        /// </summary>
        public virtual void RefreshData() {
            if(!IsSet(ItemsSourceProperty)) 
                return;
            this.changesLocker.DoLockedAction(() => {
                // A null source means no chips at all.
                if(ItemsSource == null) {
                    ClearChips();
                    return;
                }
                int i = 0;
                foreach(var item in ItemsSource) {
                    if(i < chips.Count) {
                        // The null-conditional tolerates a null entry, which then counts as not
                        // matching.
                        if(!object.Equals(item, chips[i]?.BindingContext)) {
                            int index;
                            // The matching chip may sit later in the list; swapping moves it to
                            // position i without regenerating it.
                            if(TryGetChipIndexByItem(item, out index)) {
                                chips.SwapItems(i, index);
                                UpdateChipDataProperties(item, chips[i]);
                            } else {
                                // A new chip is appended and then swapped into position i, so the
                                // chip that was there moves to the end, where it is either matched
                                // later or deleted.
                                GenerateAndAddChip(item);
                                chips.SwapItems(i, chips.Count - 1);
                            }
                        } else {
                            UpdateChipDataProperties(item, chips[i]);
                        }
                    } else {
                        // The list is shorter than the source, so the chip is simply appended.
                        GenerateAndAddChip(item);
                    }
                    i++;
                }
                // After the loop, i equals the number of source items; chips at or past it have no
                // item and are deleted from the end so the remaining indexes stay valid.
                for(int j = chips.Count - 1; j >= i; j--) {
                    DeleteChip(chips[j]);
                }
            });
        }

        /// <summary>
        /// Returns the first chip whose BindingContext equals the item under object.Equals, or null
        /// when there is none.
        /// </summary>
        public Chip GetChipByItem(object item) {
            int index;
            if(TryGetChipIndexByItem(item, out index))
                return chips[index];
            return null;
        }

        /// <summary>
        /// A chip that is not in the group gives index -1, which SelectChipAtIndex ignores.
        /// </summary>
        public void SelectChip(Chip chip) {
            int chipIndex = chips.IndexOf(chip);
            SelectChipAtIndex(chipIndex);
        }

        /// <summary>
        /// Out-of-range indexes are ignored. This only sets IsSelected to true and clears no other
        /// chip.
        /// </summary>
        public void SelectChipAtIndex(int index) {
            if(index < 0 || index >= chips.Count)
                return;
            chips[index].IsSelected = true;
        }

        /// <summary>
        /// Detaches from the source before touching chips so no notification arrives mid-teardown.
        /// ListChanged is unsubscribed before Clear, so clearing raises no OnChipsChanged work and
        /// no ItemsSource validation.
        /// </summary>
        public void Dispose() {
            itemsSourceCollectionWrapper.CollectionChanged -= CollectionWrapperCollectionChangedEventHandler;
            itemsSourceCollectionWrapper.Collection = null;
            foreach(var chip in chips) {
                UnsubscribeFromChipEvents(chip);
            }
            chips.ListChanged -= OnChipsChanged;
            chips.Clear();
        }

        /// <summary>
        /// Theme changes refresh only the eighteen color properties; fonts, thickness, radius and
        /// other values keep what they had.
        /// </summary>
        public void OnThemeChanged() {
            UpdateAllColors();
        }

        /// <summary>
        /// Because the chips are cleared first, the following RefreshData generates every chip anew
        /// rather than reusing any.
        /// </summary>
        protected void ResetData() {
            this.changesLocker.DoLockedAction(() => {
                ClearChips();
                RefreshData();
            });
        }

        /// <summary>
        /// A single replaced item that equals an existing chip's item only refreshes that chip's
        /// text and icon. Otherwise, for example when a new object replaces the old one and nothing
        /// equals it, or when several items are replaced, the whole list is reconciled.
        /// </summary>
        protected virtual void UpdateChip(IList newItems) {
            int index;
            if(newItems.Count == 1 && TryGetChipIndexByItem(newItems[0], out index)) {
                UpdateChipDataProperties(newItems[0], chips[index]);
            } else {
                RefreshData();
            }
        }

        /// <summary>
        /// Factory for the style object that resolves the ActualChip values; called once from the
        /// constructor.
        /// </summary>
        protected virtual Themes.ChipGroupStyle CreateDefaultThemeStyle() {
            return new Themes.ChipGroupStyle(this);
        }

        /// <summary>
        /// The item becomes the chip's BindingContext, which every later equality lookup relies on.
        /// Theme-derived properties are not set here; they are applied by OnChipsChanged when the
        /// chip is inserted.
        /// </summary>
        protected virtual Chip GenerateChipFromData(object item) {
            Chip chip = new Chip() { BindingContext = item };
            if(IsSet(ChipPaddingProperty))
                chip.Padding = ChipPadding;
            UpdateChipDataProperties(item, chip);
            return chip;
        }

        /// <summary>
        /// Text comes from the DisplayMember property when it is named and readable, otherwise from
        /// item.ToString(), or "" for a null item. Example: the string item "Red" with no
        /// DisplayMember gives the text "Red". A member value that is not a string gives a null
        /// Text, and an icon value that is not an ImageSource gives a null Icon.
        /// </summary>
        protected virtual void UpdateChipDataProperties(object item, Chip chip) {
            object value;
            if(string.IsNullOrEmpty(DisplayMember) || !ReflectionUtils.TryGetPropertyValue(item, DisplayMember, out value))
                value = item?.ToString() ?? "";
            object iconValue;
            if(string.IsNullOrEmpty(IconMember) || !ReflectionUtils.TryGetPropertyValue(item, IconMember, out iconValue))
                iconValue = null;
            chip.Text = value as string;
            chip.Icon = iconValue as ImageSource;
        }

        /// <summary>
        /// Linear scan by object.Equals on BindingContext, followed by IndexOf to recover the
        /// position; returns false and -1 when no chip holds the item.
        /// </summary>
        protected bool TryGetChipIndexByItem(object itemToFind, out int index) {
            foreach(var chip in chips) {
                if(object.Equals(itemToFind, chip.BindingContext)) {
                    index = chips.IndexOf(chip);
                    return true;
                }
            }
            index = -1;
            return false;
        }

        /// <summary>
        /// After base handling, maps each group property name to an update that overwrites that
        /// property on every existing chip. Unlike ApplyChipProperties, these updates replace
        /// values a chip set itself. Properties without a case, such as ItemsSource or
        /// DisplayMember, do nothing here.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            base.OnPropertyChanged(propertyName);
            switch(propertyName) {
                case nameof(ChipBackgroundColor):
                    UpdateChipBackgroundColor();
                    break;
                case nameof(ChipTextColor):
                    UpdateChipTextColor();
                    break;
                case nameof(ChipBorderColor):
                    UpdateChipBorderColor();
                    break;
                case nameof(ChipIconColor):
                    UpdateChipIconColor();
                    break;
                case nameof(ChipCheckIconColor):
                    UpdateChipCheckIconColor();
                    break;
                case nameof(ChipRemoveIconColor):
                    UpdateChipRemoveIconColor();
                    break;
                case nameof(ChipDisabledBackgroundColor):
                    UpdateChipDisabledBackgroundColor();
                    break;
                case nameof(ChipDisabledTextColor):
                    UpdateChipDisabledTextColor();
                    break;
                case nameof(ChipDisabledBorderColor):
                    UpdateChipDisabledBorderColor();
                    break;
                case nameof(ChipDisabledIconColor):
                    UpdateChipDisabledIconColor();
                    break;
                case nameof(ChipDisabledCheckIconColor):
                    UpdateChipDisabledCheckIconColor();
                    break;
                case nameof(ChipDisabledRemoveIconColor):
                    UpdateChipDisabledRemoveIconColor();
                    break;
                case nameof(ChipPressedBackgroundColor):
                    UpdateChipPressedBackgroundColor();
                    break;
                case nameof(ChipPressedTextColor):
                    UpdateChipPressedTextColor();
                    break;
                case nameof(ChipPressedBorderColor):
                    UpdateChipPressedBorderColor();
                    break;
                case nameof(ChipPressedIconColor):
                    UpdateChipPressedIconColor();
                    break;
                case nameof(ChipPressedCheckIconColor):
                    UpdateChipPressedCheckIconColor();
                    break;
                case nameof(ChipPressedRemoveIconColor):
                    UpdateChipPressedRemoveIconColor();
                    break;
                case nameof(ChipIconIndent):
                    UpdateChipIconIndent();
                    break;
                case nameof(ChipRoundedIcon):
                    UpdateChipRoundedIcon();
                    break;
                case nameof(ChipIconSize):
                    UpdateChipIconSize();
                    break;
                // BoxMode has no chip property of its own; it changes which colors and border
                // thickness DefaultThemeStyle reports, so those are pushed again.
                case nameof(BoxMode):
                    UpdateBoxMode();
                    break;
                // The three font properties share one update, which writes size, family and
                // attributes together.
                case nameof(ChipFontAttributes):
                case nameof(ChipFontSize):
                case nameof(ChipFontFamily):
                    UpdateChipFont();
                    break;
                case nameof(ChipBorderThickness):
                    UpdateChipBorderThickness();
                    break;
                case nameof(ChipCornerRadius):
                    UpdateChipCornerRadius();
                    break;
                case nameof(ChipUseRippleEffect):
                    UpdateChipUseRippleEffect();
                    break;
                case nameof(ChipIsIconVisible):
                    UpdateChipIconVisibility();
                    break;
                case nameof(ChipPadding):
                    UpdateChipPadding();
                    break;
                case nameof(ChipCheckIcon):
                    UpdateChipCheckIcon();
                    break;
                case nameof(ChipRemoveIcon):
                    UpdateChipRemoveIcon();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Null entries in the list are skipped, so actions need not check for them.
        /// </summary>
        protected void ApplyToChips(Action<Chip> action) {
            foreach(var chip in chips) {
                if(chip == null)
                    continue;
                action.Invoke(chip);
            }
        }

        /// <summary>
        /// Initial values for a chip that has just been added or replaced. Each goes through
        /// ApplyActualPropertyValue, so anything the chip already set on itself is kept. Most
        /// values come from DefaultThemeStyle; the check and remove icons come straight from the
        /// group. Padding, icon size and rounded icon are not set here.
        /// </summary>
        protected virtual void ApplyChipProperties(Chip chip) {
            ApplyActualPropertyValue(chip, Chip.BorderThicknessProperty, DefaultThemeStyle.ActualChipBorderThickness);
            ApplyActualPropertyValue(chip, Chip.CornerRadiusProperty, DefaultThemeStyle.ActualChipCornerRadius);
            ApplyActualPropertyValue(chip, Chip.CheckIconProperty, ChipCheckIcon);
            ApplyActualPropertyValue(chip, Chip.RemoveIconProperty, ChipRemoveIcon);

            ApplyActualPropertyValue(chip, VisualElement.BackgroundColorProperty, DefaultThemeStyle.ActualChipBackgroundColor);
            ApplyActualPropertyValue(chip, Chip.TextColorProperty, DefaultThemeStyle.ActualChipTextColor);
            ApplyActualPropertyValue(chip, Chip.BorderColorProperty, DefaultThemeStyle.ActualChipBorderColor);
            ApplyActualPropertyValue(chip, Chip.IconColorProperty, DefaultThemeStyle.ActualChipIconColor);
            ApplyActualPropertyValue(chip, Chip.CheckIconColorProperty, DefaultThemeStyle.ActualChipCheckIconColor);
            ApplyActualPropertyValue(chip, Chip.RemoveIconColorProperty, DefaultThemeStyle.ActualChipRemoveIconColor);

            ApplyActualPropertyValue(chip, Chip.DisabledBackgroundColorProperty, DefaultThemeStyle.ActualChipDisabledBackgroundColor);
            ApplyActualPropertyValue(chip, Chip.DisabledTextColorProperty, DefaultThemeStyle.ActualChipDisabledTextColor);
            ApplyActualPropertyValue(chip, Chip.DisabledBorderColorProperty, DefaultThemeStyle.ActualChipDisabledBorderColor);
            ApplyActualPropertyValue(chip, Chip.DisabledIconColorProperty, DefaultThemeStyle.ActualChipDisabledIconColor);
            ApplyActualPropertyValue(chip, Chip.DisabledCheckIconColorProperty, DefaultThemeStyle.ActualChipDisabledCheckIconColor);
            ApplyActualPropertyValue(chip, Chip.DisabledRemoveIconColorProperty, DefaultThemeStyle.ActualChipDisabledRemoveIconColor);

            ApplyActualPropertyValue(chip, Chip.PressedBackgroundColorProperty, DefaultThemeStyle.ActualChipPressedBackgroundColor);
            ApplyActualPropertyValue(chip, Chip.PressedTextColorProperty, DefaultThemeStyle.ActualChipPressedTextColor);
            ApplyActualPropertyValue(chip, Chip.PressedBorderColorProperty, DefaultThemeStyle.ActualChipPressedBorderColor);
            ApplyActualPropertyValue(chip, Chip.PressedIconColorProperty, DefaultThemeStyle.ActualChipPressedIconColor);
            ApplyActualPropertyValue(chip, Chip.PressedCheckIconColorProperty, DefaultThemeStyle.ActualChipPressedCheckIconColor);
            ApplyActualPropertyValue(chip, Chip.PressedRemoveIconColorProperty, DefaultThemeStyle.ActualChipPressedRemoveIconColor);

            ApplyActualPropertyValue(chip, Chip.FontFamilyProperty, DefaultThemeStyle.ActualChipFontFamily);
            ApplyActualPropertyValue(chip, Chip.FontSizeProperty, DefaultThemeStyle.ActualChipFontSize);
            ApplyActualPropertyValue(chip, Chip.FontAttributesProperty, DefaultThemeStyle.ActualChipFontAttributes);
            ApplyActualPropertyValue(chip, Chip.UseRippleEffectProperty, DefaultThemeStyle.ActualChipUseRippleEffect);

            ApplyActualPropertyValue(chip, Chip.IconIndentProperty, DefaultThemeStyle.ActualChipIconIndent);
            ApplyActualPropertyValue(chip, Chip.IsIconVisibleProperty, DefaultThemeStyle.ActualChipIsIconVisible);
        }

        /// <summary>
        /// Example: a chip declared with its own TextColor keeps it, while a chip without one
        /// receives the group's resolved color.
        /// </summary>
        protected void ApplyActualPropertyValue(Chip chip, BindableProperty chipProperty, object groupPropertyValue) {
            if(!chip.IsSet(chipProperty))
                chip.SetValue(chipProperty, groupPropertyValue);
        }

        /// <summary>
        /// A null command or one whose CanExecute returns false is skipped.
        /// </summary>
        protected void ExecuteCommand(ICommand command, object parameter) {
            if(command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }

        /// <summary>
        /// Called when a chip is added or placed by replacement; the matching unsubscribe runs from
        /// OnChipWillBeRemoved and Dispose, so a removed chip no longer forwards gestures.
        /// </summary>
        protected virtual void SubscribeOnChipEvents(Chip chip) {
            chip.Tap += ChipTapHandler;
            chip.DoubleTap += ChipDoubleTapHandler;
            chip.LongPress += ChipLongPressHandler;
            chip.RemoveIconClicked += ChipRemoveIconClickedHandler;
        }

        protected virtual void UnsubscribeFromChipEvents(Chip chip) {
            chip.Tap -= ChipTapHandler;
            chip.DoubleTap -= ChipDoubleTapHandler;
            chip.LongPress -= ChipLongPressHandler;
            chip.RemoveIconClicked -= ChipRemoveIconClickedHandler;
        }

        /// <summary>
        /// The wrapper takes over the new source; chip changes follow from its notifications.
        /// </summary>
        protected virtual void OnItemsSourceChanged(IEnumerable newSource) {
            itemsSourceCollectionWrapper.Collection = newSource;
        }

        /// <summary>
        /// Removes the chip's item from the source when the source is an IList, using the chip's
        /// index as the item's index. A notifying source then removes the chip through its own
        /// notification. A non-notifying source is reconciled by RefreshData, which leaves the chip
        /// in place if nothing could be removed. Without ItemsSource the chip itself is deleted.
        /// </summary>
        protected virtual void OnChipRemoveIconTapEventHandler(object sender, EventArgs e) {
            var sourceChip = sender as Chip;
            DeleteItem(chips.IndexOf(sourceChip));
            if(ItemsSource != null) {
                if(!IsItemsSourceSupportsNotification())
                    RefreshData();
            } else {
                DeleteChip(sourceChip);
            }
        }

        /// <summary>
        /// Only IBindingList and INotifyCollectionChanged sources are treated as reporting their
        /// own changes.
        /// </summary>
        protected bool IsItemsSourceSupportsNotification() {
            return ItemsSource is IBindingList || ItemsSource is INotifyCollectionChanged;
        }

        /// <summary>
        /// The item is read before removal, because removal detaches the chip. The event and the
        /// command therefore run after the chip has already left the group.
        /// </summary>
        protected void ChipRemoveIconClickedHandler(object sender, EventArgs e) {
            var parameter = (sender as Chip).BindingContext;
            OnChipRemoveIconTapEventHandler(sender, e);
            ChipRemoveIconClicked?.Invoke(this, new ChipEventArgs(parameter, sender as Chip));
            ExecuteCommand(ChipRemoveIconClickedCommand, GetActualCommandParameter(parameter, ChipRemoveIconClickedCommandParameterProperty));
        }

        /// <summary>
        /// Each gesture handler raises the public event first and then runs the command, passing
        /// either the explicit command parameter or the chip's item.
        /// </summary>
        protected virtual void ChipLongPressHandler(object sender, EventArgs e) {
            var parameter = (sender as Chip).BindingContext;
            ChipLongPress?.Invoke(this, new ChipEventArgs(parameter, sender as Chip));
            ExecuteCommand(ChipLongPressCommand, GetActualCommandParameter(parameter, ChipLongPressCommandParameterProperty));
        }

        protected virtual void ChipDoubleTapHandler(object sender, EventArgs e) {
            var parameter = (sender as Chip).BindingContext;
            ChipDoubleTap?.Invoke(this, new ChipEventArgs(parameter, sender as Chip));
            ExecuteCommand(ChipDoubleTapCommand, GetActualCommandParameter(parameter, ChipDoubleTapCommandParameterProperty));
        }

        protected virtual void ChipTapHandler(object sender, EventArgs e) {
            var parameter = (sender as Chip).BindingContext;
            ChipTap?.Invoke(this, new ChipEventArgs(parameter, sender as Chip));
            ExecuteCommand(ChipTapCommand, GetActualCommandParameter(parameter, ChipTapCommandParameterProperty));
        }

        /// <summary>
        /// Runs after every change to the chips list. Each case calls ValidateChipsChanges first,
        /// so an outside edit throws before the chip is wired up. Added chips and chips placed by
        /// replacement are subscribed, given their unset properties and announced through the
        /// internal events.
        /// </summary>
        protected virtual void OnChipsChanged(object sender, ListChangedEventArgs e) {
            switch(e.ListChangedType) {
                case ListChangedType.ItemChanged: {
                        // An ItemChanged whose old and new indexes differ is handled as a chip
                        // placed at NewIndex, so it is wired up like an added chip.
                        if(e.OldIndex != e.NewIndex) {
                            ValidateChipsChanges();
                            SubscribeOnChipEvents(chips[e.NewIndex]);
                            ApplyChipProperties(chips[e.NewIndex]);
                            ChipReplaced?.Invoke(this, new InternalChipChangedEventArgs(e.NewIndex));
                        } else {
                            // Only a BindingContext change on a chip in place counts as a data
                            // edit and is validated; other chip property changes pass through.
                            if(e.PropertyDescriptor != null && e.PropertyDescriptor.Name == "BindingContext")
                                ValidateChipsChanges();
                        }
                        break;
                    }
                case ListChangedType.Reset: {
                        ValidateChipsChanges();
                        ChipsReset?.Invoke(this, EventArgs.Empty);
                    }
                    break;
                case ListChangedType.ItemDeleted: {
                        ValidateChipsChanges();
                        ChipRemoved?.Invoke(this, new InternalChipChangedEventArgs(e.NewIndex));
                    }
                    break;
                case ListChangedType.ItemMoved: {
                        ValidateChipsChanges();
                        // A move is followed by a full reconcile; RefreshData returns at once when
                        // ItemsSource was never set.
                        RefreshData();
                    }
                    break;
                case ListChangedType.ItemAdded: {
                        ValidateChipsChanges();
                        SubscribeOnChipEvents(chips[e.NewIndex]);
                        ApplyChipProperties(chips[e.NewIndex]);
                        ChipAdded?.Invoke(this, new InternalChipChangedEventArgs(e.NewIndex));
                    }
                    break;
            }
        }

        /// <summary>
        /// Pushes the normal, disabled and pressed variants of all six chip color roles, eighteen
        /// in all, overwriting each chip's own value.
        /// </summary>
        protected virtual void UpdateAllColors() {
            UpdateChipBackgroundColor();
            UpdateChipTextColor();
            UpdateChipBorderColor();
            UpdateChipIconColor();
            UpdateChipCheckIconColor();
            UpdateChipRemoveIconColor();
            UpdateChipDisabledBackgroundColor();
            UpdateChipDisabledTextColor();
            UpdateChipDisabledBorderColor();
            UpdateChipDisabledIconColor();
            UpdateChipDisabledCheckIconColor();
            UpdateChipDisabledRemoveIconColor();
            UpdateChipPressedBackgroundColor();
            UpdateChipPressedTextColor();
            UpdateChipPressedBorderColor();
            UpdateChipPressedIconColor();
            UpdateChipPressedCheckIconColor();
            UpdateChipPressedRemoveIconColor();
        }

        /// <summary>
        /// A single new item is inserted at the reported index; a NewStartingIndex of -1 makes
        /// GenerateAndAddChip append it instead. Several items at once fall back to a full
        /// reconcile.
        /// </summary>
        void AddChip(IList newItems, int index) {
            if(newItems.Count == 1) {
                GenerateAndAddChip(newItems[0], index);
            } else {
                RefreshData();
            }
        }

        /// <summary>
        /// Removing from the end keeps each remaining index valid as the list shrinks.
        /// </summary>
        void ClearChips() {
            for(int i = chips.Count - 1; i >= 0; i--) {
                chips.RemoveAt(i);
            }
        }

        void DeleteChip(Chip chipToDelete) {
            chips.Remove(chipToDelete);
        }

        /// <summary>
        /// Removes nothing when the source is not an IList or the index is outside it, for example
        /// -1 from a chip that is not in the list.
        /// </summary>
        void DeleteItem(int index) {
            var list = this.ItemsSource as IList;
            if(list != null && index >= 0 && index < list.Count)
                list.RemoveAt(index);
        }

        /// <summary>
        /// Builds the chip, lets ChipGeneration handlers customise it, then restores BindingContext
        /// if a handler replaced it, because lookups by item depend on it. An insertIndex of -1
        /// appends.
        /// </summary>
        void GenerateAndAddChip(object item, int insertIndex = -1) {
            Chip chip = GenerateChipFromData(item);
            ChipGeneration?.Invoke(this, new ChipGenerationEventArgs(item, chip));
            if(chip.BindingContext != item)
                chip.BindingContext = item;
            if(insertIndex == -1)
                chips.Add(chip);
            else
                chips.Insert(insertIndex, chip);
        }

        /// <summary>
        /// An explicitly set parameter wins over the item. Example: a tap with
        /// ChipTapCommandParameter unset passes the chip's data item, and with it set, always
        /// passes that value.
        /// </summary>
        object GetActualCommandParameter(object item, BindableProperty commandParameterProperty) {
            if(!IsSet(commandParameterProperty))
                return item;
            return GetValue(commandParameterProperty);
        }

        /// <summary>
        /// Out-of-range indices fall back to a full resync. In-range indices move the chip and
        /// shift the chips in between.
        /// </summary>
        void MoveChip(int oldStartingIndex, int newStartingIndex) {
            var chipsCount = chips.Count;
            if(oldStartingIndex < 0 || newStartingIndex < 0 || oldStartingIndex >= chipsCount || newStartingIndex >= chipsCount)
                RefreshData();
            else {
                // The chip is bubbled one slot at a time. Example: moving 1 to 3 in [A,B,C,D]
                // swaps (1,2) and then (2,3), giving [A,C,B,D] and then [A,C,D,B].
                int step = newStartingIndex > oldStartingIndex ? 1 : -1;
                for(int i = oldStartingIndex; i != newStartingIndex; i += step)
                    chips.SwapItems(i, i + step);
            }
        }

        /// <summary>
        /// Runs before the removal, while the chip is still at the reported index, so the correct
        /// chip is unsubscribed.
        /// </summary>
        internal virtual void OnChipWillBeRemoved(object sender, InternalChipChangedEventArgs e) {
            UnsubscribeFromChipEvents(chips[e.ChipIndex]);
        }

        /// <summary>
        /// Only the first assignment is checked: if ItemsSource was never set and chips were added
        /// by hand, it throws. Later reassignments pass, since those chips were generated from the
        /// previous source.
        /// </summary>
        void OnItemsSourceChanging() {
            if(!IsSet(ItemsSourceProperty) && Chips.Count > 0)
                ThrowInvalidOperationException("Chips");
        }

        /// <summary>
        /// The message names the property that currently owns the chips and tells the caller to use
        /// it instead.
        /// </summary>
        void ThrowInvalidOperationException(string usedProperty) {
            throw new InvalidOperationException($"Operation is not valid while {usedProperty} is in use. Access and modify elements with {usedProperty} instead.");
        }

        /// <summary>
        /// Each update below rewrites one property on every non-null chip, overwriting any value
        /// the chip set itself.
        /// </summary>
        private void UpdateChipIconVisibility() {
            ApplyToChips(chip => {
                chip.IsIconVisible = DefaultThemeStyle.ActualChipIsIconVisible;
            });
        }

        private void UpdateChipCheckIconColor() {
            ApplyToChips(chip => {
                chip.CheckIconColor = DefaultThemeStyle.ActualChipCheckIconColor;
            });
        }

        private void UpdateChipRemoveIconColor() {
            ApplyToChips(chip => {
                chip.RemoveIconColor = DefaultThemeStyle.ActualChipRemoveIconColor;
            });
        }

        private void UpdateChipDisabledCheckIconColor() {
            ApplyToChips(chip => {
                chip.DisabledCheckIconColor = DefaultThemeStyle.ActualChipDisabledCheckIconColor;
            });
        }

        private void UpdateChipDisabledRemoveIconColor() {
            ApplyToChips(chip => {
                chip.DisabledRemoveIconColor = DefaultThemeStyle.ActualChipDisabledRemoveIconColor;
            });
        }

        private void UpdateChipPressedCheckIconColor() {
            ApplyToChips(chip => {
                chip.PressedCheckIconColor = DefaultThemeStyle.ActualChipPressedCheckIconColor;
            });
        }

        private void UpdateChipPressedRemoveIconColor() {
            ApplyToChips(chip => {
                chip.PressedRemoveIconColor = DefaultThemeStyle.ActualChipPressedRemoveIconColor;
            });
        }

        /// <summary>
        /// Uses the resolved ActualChipPadding, while GenerateChipFromData copies the raw
        /// ChipPadding only when it is set.
        /// </summary>
        private void UpdateChipPadding() {
            ApplyToChips(chip => {
                chip.Padding = DefaultThemeStyle.ActualChipPadding;
            });
        }

        private void UpdateChipUseRippleEffect() {
            ApplyToChips(chip => {
                chip.UseRippleEffect = DefaultThemeStyle.ActualChipUseRippleEffect;
            });
        }

        private void UpdateChipCornerRadius() {
            ApplyToChips(chip => {
                chip.CornerRadius = DefaultThemeStyle.ActualChipCornerRadius;
            });
        }

        private void UpdateChipBorderThickness() {
            ApplyToChips(chip => {
                chip.BorderThickness = DefaultThemeStyle.ActualChipBorderThickness;
            });
        }

        /// <summary>
        /// Size, family and attributes are always written together, whichever of the three changed.
        /// </summary>
        private void UpdateChipFont() {
            ApplyToChips(chip => {
                chip.FontSize = DefaultThemeStyle.ActualChipFontSize;
                chip.FontFamily = DefaultThemeStyle.ActualChipFontFamily;
                chip.FontAttributes = DefaultThemeStyle.ActualChipFontAttributes;
            });
        }

        /// <summary>
        /// Border thickness is refreshed along with the colors because both are resolved for the
        /// current BoxMode.
        /// </summary>
        private void UpdateBoxMode() {
            UpdateAllColors();
            UpdateChipBorderThickness();
        }

        private void UpdateChipIconIndent() {
            ApplyToChips(chip => {
                chip.IconIndent = DefaultThemeStyle.ActualChipIconIndent;
            });
        }

        /// <summary>
        /// Takes the group value directly rather than a DefaultThemeStyle value.
        /// </summary>
        private void UpdateChipRoundedIcon() {
            ApplyToChips(chip => {
                chip.RoundedIcon = ChipRoundedIcon;
            });
        }

        private void UpdateChipIconSize() {
            ApplyToChips(chip => {
                chip.IconSize = DefaultThemeStyle.ActualChipIconSize;
            });
        }

        private void UpdateChipPressedIconColor() {
            ApplyToChips(chip => {
                chip.PressedIconColor = DefaultThemeStyle.ActualChipPressedIconColor;
            });
        }

        private void UpdateChipPressedBorderColor() {
            ApplyToChips(chip => {
                chip.PressedBorderColor = DefaultThemeStyle.ActualChipPressedBorderColor;
            });
        }

        private void UpdateChipPressedTextColor() {
            ApplyToChips(chip => {
                chip.PressedTextColor = DefaultThemeStyle.ActualChipPressedTextColor;
            });
        }

        private void UpdateChipPressedBackgroundColor() {
            ApplyToChips(chip => {
                chip.PressedBackgroundColor = DefaultThemeStyle.ActualChipPressedBackgroundColor;
            });
        }

        private void UpdateChipDisabledIconColor() {
            ApplyToChips(chip => {
                chip.DisabledIconColor = DefaultThemeStyle.ActualChipDisabledIconColor;
            });
        }

        private void UpdateChipDisabledBorderColor() {
            ApplyToChips(chip => {
                chip.DisabledBorderColor = DefaultThemeStyle.ActualChipDisabledBorderColor;
            });
        }

        private void UpdateChipDisabledTextColor() {
            ApplyToChips(chip => {
                chip.DisabledTextColor = DefaultThemeStyle.ActualChipDisabledTextColor;
            });
        }

        private void UpdateChipDisabledBackgroundColor() {
            ApplyToChips(chip => {
                chip.DisabledBackgroundColor = DefaultThemeStyle.ActualChipDisabledBackgroundColor;
            });
        }

        private void UpdateChipIconColor() {
            ApplyToChips(chip => {
                chip.IconColor = DefaultThemeStyle.ActualChipIconColor;
            });
        }

        private void UpdateChipBorderColor() {
            ApplyToChips(chip => {
                chip.BorderColor = DefaultThemeStyle.ActualChipBorderColor;
            });
        }

        private void UpdateChipTextColor() {
            ApplyToChips(chip => {
                chip.TextColor = DefaultThemeStyle.ActualChipTextColor;
            });
        }

        private void UpdateChipBackgroundColor() {
            ApplyToChips(chip => {
                chip.BackgroundColor = DefaultThemeStyle.ActualChipBackgroundColor;
            });
        }

        /// <summary>
        /// The remove and check icons are copied from the group properties as they stand, without
        /// going through DefaultThemeStyle.
        /// </summary>
        private void UpdateChipRemoveIcon()  {
            ApplyToChips(chip => {
                chip.RemoveIcon = ChipRemoveIcon;
            });
        }

        private void UpdateChipCheckIcon() {
            ApplyToChips(chip => {
                chip.CheckIcon = ChipCheckIcon;
            });
        }

        /// <summary>
        /// Skipped while changesLocker is held, so the group's own syncing passes. Any other change
        /// to the chips list throws once ItemsSource has been set on this group.
        /// </summary>
        private void ValidateChipsChanges() {
            this.changesLocker.DoIfNotLocked(() => {
                if(IsSet(ItemsSourceProperty))
                    ThrowInvalidOperationException("ItemsSource");
            });
        }
    }
}
