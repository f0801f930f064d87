/*
 * Builds the list an items editor shows, and the text for its current item, from the editor's
 * source collection. The base class turns an item into a display string through the editor's
 * DisplayMember. The combo-box provider rebuilds the list, optionally filtered, on each
 * ApplyFilterText call. The autocomplete provider sets the list once at construction and ignores
 * filter text. Both set ItemsSource and then pass it to the editor's UpdateVisualData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XamarinForms.Core.Utils.Internal;

namespace DevExpress.XamarinForms.Editors.Internal {
    abstract class ItemsEditDataProviderBase {
        protected ItemsEditDataProviderBase(ItemsEditBase itemsEdit) {
            Edit = itemsEdit;
        }
        public IList ItemsSource { get; protected set; }
        protected ItemsEditBase Edit { get; }
        public string RequestDisplayText() {
            object item = SelectedItem;
            return GetDisplayMemberValue(item);
        }
        public abstract void ApplyFilterText(string filterText);
        /// <summary>
        /// With no DisplayMember, the item itself is converted; otherwise the named property is
        /// read by reflection. A null value gives "" rather than null, so the filter predicates can
        /// call string methods on the result without checking.
        /// </summary>
        protected string GetDisplayMemberValue(object item) {
            object displayValue;
            if(string.IsNullOrEmpty(Edit.DisplayMember)) {
                displayValue = item;
            } else
                ReflectionUtils.TryGetPropertyValue(item, Edit.DisplayMember, out displayValue);

            return displayValue == null ? "" : Convert.ToString(displayValue, System.Globalization.CultureInfo.CurrentUICulture);
        }
        protected abstract object SelectedItem { get; }
    }
    class ComboBoxEditDataProvider : ItemsEditDataProviderBase {
        public ComboBoxEditDataProvider(ComboBoxEdit comboBox) : base(comboBox) {
            // Filling ItemsSource here makes the list ready before any filter text arrives.
            ApplyFilterText("");
        }
        ComboBoxEdit ComboBoxEdit { get { return (ComboBoxEdit)Edit; } }
        protected override object SelectedItem { get { return ComboBoxEdit.SelectedItem; } }

        /// <summary>
        /// No collection gives an empty list. Filtering enabled with non-empty text gives a new
        /// filtered list. Otherwise an IList source is used as is, and any other enumerable is
        /// copied into a list. For example, in Contains mode with text "an", of the items "Banana"
        /// and "Cherry" only "Banana" remains.
        /// </summary>
        public override void ApplyFilterText(string filterText) {
            if(Edit.CollectionWrapper.Collection == null)
                ItemsSource = new List<object>();
            else if(ComboBoxEdit.IsFilterEnabled && !string.IsNullOrEmpty(filterText)) {
                ItemsSource = Edit.CollectionWrapper.Collection.Cast<object>().Where(GetFilterPredicate(filterText)).ToList();
            } else {
                IList itemsList = Edit.CollectionWrapper.Collection as IList;
                if(itemsList != null) {
                    ItemsSource = itemsList;
                } else
                    ItemsSource = Edit.CollectionWrapper.Collection.Cast<object>().ToList();
            }
            Edit.UpdateVisualData(ItemsSource);
        }
        /// <summary>
        /// The comparison type, such as case-insensitive matching, comes from the editor's
        /// FilterComparisonType. Any mode not listed keeps every item.
        /// </summary>
        Func<object, bool> GetFilterPredicate(string filterText) {
            switch(ComboBoxEdit.FilterMode) {
                case FilterMode.StartsWith:
                    return (obj) => GetDisplayMemberValue(obj).StartsWith(filterText, ComboBoxEdit.FilterComparisonType);
                case FilterMode.EndsWith:
                    return (obj) => GetDisplayMemberValue(obj).EndsWith(filterText, ComboBoxEdit.FilterComparisonType);
                case FilterMode.Contains:
                    return (obj) => GetDisplayMemberValue(obj).IndexOf(filterText, ComboBoxEdit.FilterComparisonType) >= 0;
                default:
                    return (obj) => true;
            }
        }
    }
    class AutocompleteEditDataProvider : ItemsEditDataProviderBase {
        /// <summary>
        /// Applies the same source handling as the combo-box provider with empty filter text, done
        /// once here.
        /// </summary>
        public AutocompleteEditDataProvider(AutoCompleteEdit autocomplete) : base(autocomplete) {
            if(Edit.CollectionWrapper.Collection == null)
                ItemsSource = new List<object>();
            else {
                IList itemsList = Edit.CollectionWrapper.Collection as IList;
                if(itemsList != null) {
                    ItemsSource = itemsList;
                } else
                    ItemsSource = Edit.CollectionWrapper.Collection.Cast<object>().ToList();
            }
            Edit.UpdateVisualData(ItemsSource);
        }
        AutoCompleteEdit AutoCompleteEdit { get { return (AutoCompleteEdit)Edit; } }
        protected override object SelectedItem { get { return AutoCompleteEdit.SuggestedItem; } }

        public override void ApplyFilterText(string filterText) { }
    }
}
