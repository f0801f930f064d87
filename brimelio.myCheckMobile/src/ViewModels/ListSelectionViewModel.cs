/*
 * Holds a titled list of items of type T and calls Selection whenever a non-null item is assigned,
 * even the same item again; Validate reports whether an item is chosen.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public class ListSelectionViewModel<T> : BaseViewModel
    {
        private string title;

        private IEnumerable<T> itemList;

        private T selectedItem;

        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }
        public Action Selection { get; set; }

        public IEnumerable<T> ItemList
        {
            get => itemList;
            set => SetProperty(ref itemList, value);
        }

        public T SelectedItem
        {
            get => selectedItem;
            set
            {
                SetProperty(ref selectedItem, value);

                // For a non-nullable value type T this check never fails, so Selection fires on
                // every assignment.
                if (selectedItem != null)
                    Selection?.Invoke();
            }
        }

        public bool Validate()
        {
            return SelectedItem != null;
        }
    }
}
