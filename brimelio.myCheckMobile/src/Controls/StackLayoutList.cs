/*
 * Renders a bindable list as a vertical stack: whenever ItemsSource or ItemTemplate is assigned
 * while the other is already set, all children are discarded and rebuilt, one template instance
 * per item, with thin separator lines between and around them. Each row gets a tap recognizer that
 * raises ItemTapped and moves a single highlight to the tapped row, tracked in lastItemTapped.
 * ScrollToRow only forwards to an assigned delegate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;
using Xamarin.Forms;
namespace brimelio.myCheckMobile.Controls
{
    public class StackLayoutList : StackLayout
    {
        /// <summary>
        /// The row currently highlighted; null before any tap and after every rebuild.
        /// </summary>
        View lastItemTapped;
        public StackLayoutList()
        {
            TappedBackgroundColor = Color.Transparent;
            // Zero spacing lets the 0.5-high separator boxes sit directly against the rows.
            this.Spacing = 0.0;
        }
        public event EventHandler<ItemTappedEventArgs> ItemTapped;
        public static BindableProperty TappedBackgroundColorProperty = BindableProperty.Create(propertyName: nameof(TappedBackgroundColor), returnType: typeof(Color), declaringType: typeof(StackLayoutList), defaultValue: Color.Transparent);
        public Color TappedBackgroundColor
        {
            get => (Color)GetValue(TappedBackgroundColorProperty);
            set => SetValue(TappedBackgroundColorProperty, value);
        }

        public IList ItemsSource
        {
            get => (IList)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>
        /// Only assigning a new list triggers a rebuild; adding or removing items in the existing
        /// list leaves the children as they are.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(propertyName: nameof(ItemsSource), returnType: typeof(IList), declaringType: typeof(StackLayoutList), propertyChanged: OnItemsSourceChanged);



        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(propertyName: nameof(ItemTemplate), returnType: typeof(DataTemplate), declaringType: typeof(StackLayoutList), propertyChanged: OnItemTemplateChanged);
        
        /// <summary>
        /// Whichever callback runs when both properties are set does the build, so assigning source
        /// and template once, in either order, builds once.
        /// </summary>
        private static void OnItemTemplateChanged(BindableObject pObj, object pOldVal, object pNewVal)
        {
            var slt = pObj as StackLayoutList;
            if (slt == null)
                return;
            if (slt.ItemsSource == null)
                return;
            slt.BuildLayout();
        }

        private static void OnItemsSourceChanged(BindableObject pObj, object pOldVal, object pNewVal)
        {
            var slt = pObj as StackLayoutList;
            if (slt == null)
                return;
            if (slt.ItemTemplate == null)
                return;

            slt.BuildLayout();
        }

        private void Reset()
        {
            lastItemTapped = null;
            foreach (var item in this.Children)
            {
                // Clearing the recognizers detaches the tap commands, which reference this
                // control, from the old rows.
                item.GestureRecognizers.Clear();
            }
            this.Children.Clear();
        }
        private void BuildLayout()
        {
            Reset();
            if (this.ItemsSource == null || this.ItemTemplate == null)
                return;
            this.BatchBegin();
            var i = 0;
            foreach (var item in this.ItemsSource)
            {
                // Copying the counter gives each closure its own index: with three items the
                // handlers report 0, 1 and 2.
                var itemIndex = i++;
                // A separator precedes each row and one more follows the last, so three items give
                // seven children.
                this.Children.Add(new BoxView() { HeightRequest = 0.5, Color = (Color)Application.Current.Resources["mainColorLight"] });
                var layout = (View)this.ItemTemplate.CreateContent();
                layout.BindingContext = item;
                layout.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(o => 
                {
                    Static.ExecuteSafe(() =>
                    {
                        // The sender is the tapped row's view, and the event fires before the
                        // highlight moves.
                        this.ItemTapped?.Invoke(layout, new ItemTappedEventArgs(null, item, itemIndex));

                        // Highlight
                        if (lastItemTapped != null)
                            lastItemTapped.BackgroundColor = Color.Transparent;
                        // The previous row was cleared just above, so only one row stays
                        // highlighted.
                        lastItemTapped = layout;
                        lastItemTapped.BackgroundColor = (Color)Application.Current.Resources["mainColorLight"];
                    });
                })
                });

                this.Children.Add(layout);
            }
            this.Children.Add(new BoxView() { HeightRequest = 0.5, Color = (Color)Application.Current.Resources["mainColorLight"] });
            this.BatchCommit();
        }

        public Action<int, int /*sectionIndex*/, bool /*animated*/> ScrollToRowDelegate { get; set; }
        public void ScrollToRow(int itemIndex, int sectionIndex = 0, bool animated = false)
        {
            // Does nothing when no delegate is assigned.
            ScrollToRowDelegate?.Invoke(itemIndex, sectionIndex, animated);
        }
    }
}
