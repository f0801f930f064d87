/*
 * Checks the list and chip controls of the DevExpress library by themselves, outside any app
 * screen. Each test builds a control in code and drives it, either by firing the tap recognizer of
 * an item view or by changing the control's source or properties. It then asserts on the control's
 * selection, its SelectionChanged events, its chips or its PropertyChanged names. List builds a
 * list of labels bound to string items, and Tap presses one of those item views as a finger would,
 * so the list tests share one way of building and pressing items.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xunit;

namespace myCheckMobile.Tests
{
    // The control library's own jobs: the list control keeps a selection made by a tap and
    // reports it.
    public class ControlLibraryTests
    {
        /// <summary>
        /// Single throws when the view has no tap recognizer or more than one, so a test fails at
        /// once rather than tapping nothing.
        /// </summary>
        static void Tap(View itemView) =>
            itemView.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(itemView);

        /// <summary>
        /// Each label binds its text to the item itself through the "." path, so the label shows
        /// the string, and ItemsSource gets a List built from the params array.
        /// </summary>
        static DXCollectionView List(SelectionMode mode, params string[] items) => new DXCollectionView
        {
            SelectionMode = mode,
            ItemsSource = items.ToList(),
            ItemTemplate = new DataTemplate(() => { var label = new Label(); label.SetBinding(Label.TextProperty, "."); return label; }),
        };

        [Fact]
        public void ListSelectsTappedItemAndRaisesSelectionChanged()
        {
            var list = List(SelectionMode.Single, "Soup", "Steak", "Cake");
            var events = new List<CollectionViewSelectionChangedEventArgs>();
            list.SelectionChanged += (s, e) => events.Add(e);

            // Checking the item views first proves that the list made one label per item in source
            // order, so index 1 is "Steak" and index 2 is "Cake" for the taps below.
            Assert.Equal(new[] { "Soup", "Steak", "Cake" }, list.ItemViews.Select(v => ((Label)v).Text));
            Tap(list.ItemViews[1]);
            Tap(list.ItemViews[2]);

            Assert.Equal("Cake", list.SelectedItem);
            Assert.Equal(new object[] { "Cake" }, list.SelectedItems);
            // In Single mode the second tap replaces the first: the first event only selects
            // Steak, and the second both selects Cake and deselects Steak.
            Assert.Equal(2, events.Count);
            Assert.Equal(new object[] { "Steak" }, events[0].SelectedItems);
            Assert.Empty(events[0].DeselectedItems);
            Assert.Equal(new object[] { "Cake" }, events[1].SelectedItems);
            Assert.Equal(new object[] { "Steak" }, events[1].DeselectedItems);
        }

        [Fact]
        public void TapOnSelectedItemDeselectsIt()
        {
            var list = List(SelectionMode.Single, "Soup", "Steak");
            Tap(list.ItemViews[0]);
            CollectionViewSelectionChangedEventArgs last = null;
            // The handler is attached after the first tap, so last holds only the event of the
            // second tap on the same item.
            list.SelectionChanged += (s, e) => last = e;

            Tap(list.ItemViews[0]);

            Assert.Null(list.SelectedItem);
            Assert.Empty(list.SelectedItems);
            Assert.Equal(new object[] { "Soup" }, last.DeselectedItems);
        }

        [Fact]
        public void ListWithoutSelectionModeIgnoresTaps()
        {
            // With SelectionMode.None a tap must neither select an item nor raise
            // SelectionChanged.
            var list = List(SelectionMode.None, "Soup", "Steak");
            var raised = false;
            list.SelectionChanged += (s, e) => raised = true;

            Tap(list.ItemViews[1]);

            Assert.Null(list.SelectedItem);
            Assert.False(raised);
        }

        [Fact]
        public void SelectedItemsListAddsToSelectionInMultipleMode()
        {
            var list = List(SelectionMode.Multiple, "Soup", "Steak", "Cake");
            Tap(list.ItemViews[0]);
            // Adding to SelectedItems selects in the same way a tap does, and in Multiple mode the
            // earlier tap stays selected, in the order the items were chosen.
            list.SelectedItems.Add("Cake");

            Assert.Equal(new object[] { "Soup", "Cake" }, list.SelectedItems);
            // FindItemHandle gives the item's index in the source, 2 for "Cake", and -1 for an
            // item the source doesn't hold.
            Assert.Equal(2, list.FindItemHandle("Cake"));
            Assert.Equal(-1, list.FindItemHandle("Tea"));
        }

        // A chip group follows its source when an item moves past others, so a later removal takes the right chip.
        [Fact]
        public void ChipGroupFollowsItsSourceWhenAnItemMovesPastOthers()
        {
            var sizes = new ObservableCollection<string> { "S", "M", "L" };
            var group = new ChoiceChipGroup { ItemsSource = sizes };
            // Trace: S M L becomes M L S after the move, and then L S once index 0 (M) is removed;
            // the chips must end in that order, matched by BindingContext.
            sizes.Move(0, 2);
            sizes.RemoveAt(0);
            Assert.Equal(new object[] { "L", "S" }, group.Chips.Select(chip => chip.BindingContext));
        }

        // Text typed in an input chip group's editor, and a selected chip's colour, reach those who listen for changes.
        [Fact]
        public void ChipGroupsReportTheirEditorAndSelectionPropertiesAsChanged()
        {
            var changed = new List<string>();
            var input = new InputChipGroup();
            var choice = new ChoiceChipGroup();
            input.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            choice.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // The text is set on the inner editor, so the test proves the change comes out as
            // EditorText on the group itself.
            input.InnerEditor.Text = "birthday";
            choice.ChipSelectedBackgroundColor = Color.Red;
            Assert.Contains(nameof(InputChipGroup.EditorText), changed);
            Assert.Contains(nameof(ChoiceChipGroup.ChipSelectedBackgroundColor), changed);
        }
    }
}
