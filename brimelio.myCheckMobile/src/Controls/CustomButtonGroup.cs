/*
 * Builds a row of equal-width tappable frames, one for each string in Items, and colours the frame
 * at SelectedIndex as selected. Assigning Items clears and rebuilds the grid. Changing
 * SelectedIndex, whether by code, binding or a tap, only recolours the frames already built. A tap
 * stores that segment's index in SelectedIndex, then raises Clicked with it.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// A segmented control: one segment per item in a row; tapping a segment selects it and raises Clicked with
    /// its index.
    /// </summary>
    public class CustomButtonGroup : ContentView
    {
        /// <summary>
        /// No column spacing, so the borders of adjacent segments meet.
        /// </summary>
        readonly Grid grid = new Grid { ColumnSpacing = 0 };
        /// <summary>
        /// Never null, because the Items setter replaces null with an empty list. Only assigning
        /// Items rebuilds the segments; adding to this list in place does not.
        /// </summary>
        List<string> items = new List<string>();

        /// <summary>
        /// Raised on every tap, after SelectedIndex is set. That includes a tap on the segment
        /// already selected, where SelectedIndex does not change and no recolour runs.
        /// </summary>
        public event Action<int> Clicked;

        /// <summary>
        /// The default of -1 leaves every segment unselected. Any index outside 0 to Count-1 does
        /// the same, since UpdateSegments only matches it against existing positions.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(CustomButtonGroup), -1,
                propertyChanged: (b, o, n) => ((CustomButtonGroup)b).UpdateSegments());

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public List<string> Items
        {
            get => items;
            set
            {
                items = value ?? new List<string>();
                BuildSegments();
            }
        }

        public bool IsNumber { get; set; }
        /// <summary>
        /// Rounded and FontSize are read only in BuildSegments, so set them before Items for them
        /// to take effect.
        /// </summary>
        public bool Rounded { get; set; }
        public int FontSize { get; set; } = 14;
        /// <summary>
        /// The colours are read in UpdateSegments, so a change shows only at the next rebuild or
        /// SelectedIndex change.
        /// </summary>
        public Color ViewBackgroundColor { get; set; } = Color.Transparent;
        public Color TextColor { get; set; } = Color.Black;
        public Color OutlineColor { get; set; } = Color.LightGray;
        public Color SelectedBackgroundColor { get; set; } = Color.Gray;
        public Color SelectedTextColor { get; set; } = Color.White;
        public Color SelectedBorderColor { get; set; } = Color.Gray;
        public Color SelectedFrameBackgroundColor { get; set; } = Color.Gray;

        public CustomButtonGroup()
        {
            Content = grid;
        }

        void BuildSegments()
        {
            grid.Children.Clear();
            grid.ColumnDefinitions.Clear();
            for (int i = 0; i < items.Count; i++)
            {
                // A copy for the tap lambda; capturing the shared loop variable i would give every
                // segment items.Count.
                int index = i;
                // Star width splits the row evenly, so four items get a quarter each.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                var label = new Label
                {
                    Text = items[i],
                    FontSize = FontSize,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                var segment = new Frame { Content = label, Padding = 8, HasShadow = false, CornerRadius = Rounded ? 8 : 0 };
                segment.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        SelectedIndex = index;
                        Clicked?.Invoke(index);
                    })
                });
                // Children are added in order, so child i is in column i. UpdateSegments relies on
                // this and on each child being a Frame holding a Label.
                grid.Children.Add(segment, i, 0);
            }
            UpdateSegments();
        }

        void UpdateSegments()
        {
            for (int i = 0; i < grid.Children.Count; i++)
            {
                var segment = (Frame)grid.Children[i];
                // For example, with three items and SelectedIndex 1, frame 1 gets the Selected
                // colours and frames 0 and 2 get the plain ones.
                bool selected = i == SelectedIndex;
                segment.BackgroundColor = selected ? SelectedFrameBackgroundColor : ViewBackgroundColor;
                segment.BorderColor = selected ? SelectedBorderColor : OutlineColor;
                ((Label)segment.Content).TextColor = selected ? SelectedTextColor : TextColor;
                ((Label)segment.Content).BackgroundColor = selected ? SelectedBackgroundColor : ViewBackgroundColor;
            }
        }
    }
}
