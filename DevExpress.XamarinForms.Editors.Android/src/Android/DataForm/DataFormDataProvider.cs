/*
 * Supplies the native Android data form with group and editor descriptions, and routes value
 * reads, writes and validation back to the Xamarin.Forms form. Each call resolves a group index
 * and editor id to a DataFormItem through the shared dataSource, then builds a native ExpanderInfo
 * or DataFormEditorInfo from it. Each setting comes from the group or item, or from the form-level
 * setting when the item's own value is unset, where unset means NaN, null, Color.Default or
 * DataFormView.DefaultPadding. Values cross the platform boundary through DataFormValueProcessor
 * and ValueConverter, and validation results through MetadataConverter.
 */
using System;
using System.Collections.Generic;
using AList = System.Collections.IList;
using AndroidX.AppCompat.Widget;
using DevExpress.XamarinForms.DataForm;
using ARectF = Android.Graphics.RectF;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;
using Com.Devexpress.Editors.DataForm.Protocols;
using Com.Devexpress.Editors.DataForm;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Core.Android;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class DataFormDataProvider : Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider {
        readonly DataFormDataSource dataSource;
        readonly DataFormView xfDataForm;
        /// <summary>
        /// Supplies the display metrics for every dimension conversion and the context for creating
        /// custom header renderers.
        /// </summary>
        readonly global::Android.Content.Context context;
        public DataFormDataProvider(global::Android.Content.Context context, DataFormView xfDataForm, DataFormDataSource dataSource) {
            this.context = context;
            this.xfDataForm = xfDataForm;
            this.dataSource = dataSource;
        }

        /// <summary>
        /// The index is first turned into a group name, because items are looked up by name; a null
        /// item collection yields an empty array.
        /// </summary>
        public override IList<DataFormEditorInfo> GetEditors(int groupIndex) {
            var xfDataFormItems = dataSource.GetGroupItems(dataSource.GetGroup(groupIndex).GroupName);
            return MakeEditorsInfo(xfDataFormItems);
        }
        /// <summary>
        /// The array is sized from Count and filled in the collection's enumeration order, so
        /// editor positions follow that order.
        /// </summary>
        DataFormEditorInfo[] MakeEditorsInfo(ICollection<DataFormItem> items) {
            if(items == null)
                return new DataFormEditorInfo[0];
            DataFormEditorInfo[] editors = new DataFormEditorInfo[items.Count];
            int index = 0;
            foreach(DataFormItem item in items) {
                editors[index++] = GetEditorInfo(item);
            }
            return editors;
        }
        ExpanderInfo GetGroupInfo(DataFormGroup group) {
            var displayMetrics = context.Resources.DisplayMetrics;
            var expanderInfo = new ExpanderInfo(group.GroupName);
            // A group with no header text shows its GroupName instead.
            expanderInfo.HeaderText = group.HeaderText ?? group.GroupName;
            expanderInfo.Collapsed = group.IsCollapsed;
            expanderInfo.HeaderFont = GetFont(group.HeaderFontFamily, xfDataForm.GroupHeaderFontFamily,
                group.HeaderFontSize, xfDataForm.GroupHeaderFontSize,
                group.HeaderFontAttributes, xfDataForm.GroupHeaderFontAttributes);
            // Only non-negative sizes are converted to native units; a negative size is passed
            // through unchanged. For example, a group size of NaN with a form size of 16 sends the
            // converted 16.
            double fontSize = !double.IsNaN(group.HeaderFontSize) ? group.HeaderFontSize : xfDataForm.GroupHeaderFontSize;
            expanderInfo.HeaderFontSize = (float)(fontSize >= 0 ? MetadataConverter.ToNativeDimensionValue(fontSize, displayMetrics) : fontSize);
            expanderInfo.HeaderBackgroundColor = (int)GetColor(group.HeaderBackgroundColor, xfDataForm.GroupHeaderBackgroundColor);
            expanderInfo.ContentBackgroundColor = (int)GetColor(group.ContentBackgroundColor, xfDataForm.GroupContentBackgroundColor);
            expanderInfo.HeaderFontColor = (int)GetColor(group.HeaderTextColor, xfDataForm.GroupHeaderTextColor);
            // Padding equal to DefaultPadding counts as unset, so a group set to exactly that
            // value still takes the form's GroupHeaderPadding.
            var headerPadding = group.HeaderPadding == DataFormView.DefaultPadding ? xfDataForm.GroupHeaderPadding : group.HeaderPadding;
            expanderInfo.SetHeaderPadding((int)MetadataConverter.ToNativeDimensionValue(headerPadding.Left, displayMetrics),
                (int)MetadataConverter.ToNativeDimensionValue(headerPadding.Top, displayMetrics),
                (int)MetadataConverter.ToNativeDimensionValue(headerPadding.Right, displayMetrics),
                (int)MetadataConverter.ToNativeDimensionValue(headerPadding.Bottom, displayMetrics));
            // Nullable group flags fall back to the form flag only when they are null.
            expanderInfo.Collapsable = group.AllowCollapse ?? xfDataForm.AllowCollapseGroups;
            expanderInfo.HeaderVisible = group.IsHeaderVisible ?? xfDataForm.IsGroupHeaderVisible;
            var contentPadding = group.ContentPadding == DataFormView.DefaultPadding ? xfDataForm.ContentPadding : group.ContentPadding;
            expanderInfo.SetContentPadding((int)MetadataConverter.ToNativeDimensionValue(contentPadding.Left, displayMetrics),
                (int)MetadataConverter.ToNativeDimensionValue(contentPadding.Top, displayMetrics),
                (int)MetadataConverter.ToNativeDimensionValue(contentPadding.Right, displayMetrics),
                (int)MetadataConverter.ToNativeDimensionValue(contentPadding.Bottom, displayMetrics));
            expanderInfo.SeparatorColor = (int)GetColor(group.RowSeparatorColor, xfDataForm.RowSeparatorColor);
            expanderInfo.LastRowSeparatorVisible = group.IsLastRowSeparatorVisible ?? xfDataForm.IsLastRowSeparatorVisible;
            // Only positive thickness goes through display-metric conversion; zero or negative
            // values pass unchanged and are then truncated to int by the cast.
            double thickness = !double.IsNaN(group.RowSeparatorThickness) ? group.RowSeparatorThickness : xfDataForm.RowSeparatorThickness;
            if(thickness > 0)
                thickness = MetadataConverter.ToNativeDimensionValue(thickness, displayMetrics);
            expanderInfo.SeparatorThickness = (int)thickness;
            // Spacing follows the same rule as thickness: NaN falls back to the form value, and
            // only positive values are converted.
            var spacing = !double.IsNaN(group.EditorHorizontalSpacing) ? group.EditorHorizontalSpacing : xfDataForm.EditorHorizontalSpacing;
            if(spacing > 0)
                spacing = MetadataConverter.ToNativeDimensionValue(spacing, displayMetrics);
            expanderInfo.EditorSpacing = (int)spacing;
            // A custom header is a Xamarin.Forms view, so it must be rendered into an Android view
            // before the native expander can host it.
            if(group.CustomHeader != null)
                expanderInfo.CustomHeader = GetView(group.CustomHeader);
            return expanderInfo;
        }
        /// <summary>
        /// Family, size and attributes each fall back to the form value on their own. An empty
        /// family becomes null, and a negative size is clamped to 0, so an item size of NaN with a
        /// form size of -1 builds the font with size 0.
        /// </summary>
        global::Android.Graphics.Typeface GetFont(string itemFontFamily, string formFontFamily, double itemFontSize, double formFontSize,
                FontAttributes? itemFontAttributes, FontAttributes formFontAttributes) {
            string family = !String.IsNullOrEmpty(itemFontFamily) ? itemFontFamily : formFontFamily;
            double size = !double.IsNaN(itemFontSize) ? itemFontSize : formFontSize;
            var attributes = itemFontAttributes.HasValue ?  itemFontAttributes.Value : formFontAttributes;
            if(size < 0)
                size = 0;
            if(string.IsNullOrEmpty(family))
                family = null;
            return DevExpress.XamarinForms.Core.FontBuilder.CreateFont(attributes, family, size).ToTypeface();
        }
        /// <summary>
        /// Color.Default marks the item color as unset, so any other item color wins over the form
        /// color.
        /// </summary>
        AColor GetColor(global::Xamarin.Forms.Color itemColor, global::Xamarin.Forms.Color formColor) {
            return (itemColor != global::Xamarin.Forms.Color.Default ? itemColor : formColor).ToAndroid();
        }
        DataFormEditorInfo GetEditorInfo(DataFormItem item) {
            var displayMetrics = context.Resources.DisplayMetrics;
            // The item's Id, as a string, is the native editor's identity.
            var editorInfo = new DataFormEditorInfo(item.Id.ToString());
            editorInfo.FieldName = item.FieldName;
            editorInfo.Type = MetadataConverter.ToNative(item.EditorType);
            editorInfo.Visible = item.IsVisible;
            editorInfo.RowIndex = item.RowOrder;
            editorInfo.RowItemIndex = item.ItemOrderInRow;
            editorInfo.RowSpan = item.RowSpan;
            // A null label text falls back to the field name; an empty string is kept as is.
            editorInfo.LabelText = item.LabelText ?? item.FieldName;
            editorInfo.BackgroundColor = (int)item.BackgroundColor.ToAndroid();
            // The drawable load is awaited synchronously, so this call blocks until the icon is
            // ready.
            if(item.LabelIcon != null)
                editorInfo.LabelIcon = item.LabelIcon.ToDrawableAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            // Help text is set only when it is non-empty, so the native default stays otherwise.
            if(!string.IsNullOrEmpty(item.HelpText))
                editorInfo.HelpText = item.HelpText;
            editorInfo.LabelPosition = MetadataConverter.ToNative(item.LabelPosition ?? xfDataForm.EditorLabelPosition);
            editorInfo.LabelHorizontalAlignment = MetadataConverter.ToNative(item.LabelHorizontalAlignment ?? xfDataForm.EditorLabelHorizontalAlignment);
            editorInfo.LabelVisible = item.IsLabelVisible ?? xfDataForm.IsEditorLabelVisible;
            editorInfo.ReserveBottomTextLine = item.ReserveBottomTextLine ?? xfDataForm.ReserveBottomTextLine;
            // DefaultLabelWidth marks an unset item label width, and MetadataConverter combines
            // the chosen width with the min and max in device units.
            editorInfo.LabelWidth = GetWidth(
                item.LabelMinWidth, xfDataForm.EditorLabelMinWidth,
                item.LabelMaxWidth, xfDataForm.EditorLabelMaxWidth,
                item.LabelWidth, xfDataForm.EditorLabelWidth, DataFormItem.DefaultLabelWidth,
                (width, minWidth, maxWidth) => MetadataConverter.ToNative(width, minWidth, maxWidth, displayMetrics));
            editorInfo.EditorWidth = GetWidth(
                item.EditorMinWidth, xfDataForm.EditorMinWidth,
                item.EditorMaxWidth, xfDataForm.EditorMaxWidth,
                item.EditorWidth, xfDataForm.EditorWidth, DataFormItemLength.Default,
                (width, minWidth, maxWidth) => MetadataConverter.ToNative(width, minWidth, maxWidth, displayMetrics));
            // As with group padding, an item padding equal to DefaultPadding is replaced by the
            // form's EditorPadding.
            var padding = item.Padding == DataFormView.DefaultPadding ? xfDataForm.EditorPadding : item.Padding;
            editorInfo.SetPadding((int)MetadataConverter.ToNativeDimensionValue(padding.Left, displayMetrics),
                (int)MetadataConverter.ToNativeDimensionValue(padding.Top, displayMetrics),
                (int)MetadataConverter.ToNativeDimensionValue(padding.Right, displayMetrics),
                (int)MetadataConverter.ToNativeDimensionValue(padding.Bottom, displayMetrics));
            editorInfo.LabelIndent = (int)MetadataConverter.ToNativeDimensionValue(!double.IsNaN(item.LabelIndent) ? item.LabelIndent : xfDataForm.EditorLabelIndent, displayMetrics);
            editorInfo.EditorHorizontalAlignment = MetadataConverter.ToNative(item.GetEditorAlignment());
            editorInfo.LabelTextTypeface = GetFont(item.LabelFontFamily, xfDataForm.EditorLabelFontFamily,
                item.LabelFontSize, xfDataForm.EditorLabelFontSize, item.LabelFontAttributes, xfDataForm.EditorLabelFontAttributes);
            // The label size takes the same item-or-form choice as the typeface, and the value is
            // passed on with no display-metric conversion here.
            editorInfo.LabelTextSize = (float)(!double.IsNaN(item.LabelFontSize) ? item.LabelFontSize : xfDataForm.EditorLabelFontSize);
            editorInfo.BottomTextTypeface = GetFont(item.BottomTextFontFamily, xfDataForm.EditorBottomTextFontFamily,
                item.BottomTextFontSize, xfDataForm.EditorBottomTextFontSize, item.BottomTextFontAttributes, xfDataForm.EditorBottomTextFontAttributes);
            editorInfo.BottomTextSize = (float)(!double.IsNaN(item.BottomTextFontSize) ? item.BottomTextFontSize : xfDataForm.EditorBottomTextFontSize);
            editorInfo.ErrorFontColor = (int)GetColor(item.ErrorColor, xfDataForm.EditorErrorColor);
            editorInfo.HelperFontColor = (int)GetColor(item.HelpTextColor, xfDataForm.EditorHelpTextColor);
            editorInfo.LabelFontColor = (int)GetColor(item.LabelColor, xfDataForm.EditorLabelColor);
            return editorInfo;
        }
        /// <summary>
        /// Min and max treat NaN as unset. The width compares against defaultWidth with Equals, so
        /// an item width equal to the default, for example DataFormItemLength.Default, takes the
        /// form width. The chosen three values are then handed to getResult.
        /// </summary>
        TResult GetWidth<TProperty, TResult>(double itemMinWidth, double formMinWidth,
                double itemMaxWidth, double formMaxWidth,
                TProperty itemWidth, TProperty formWidth, TProperty defaultWidth, Func<TProperty, double, double, TResult> getResult) {
            double minWidth = !double.IsNaN(itemMinWidth) ? itemMinWidth : formMinWidth;
            double maxWidth = !double.IsNaN(itemMaxWidth) ? itemMaxWidth : formMaxWidth;
            TProperty width = !itemWidth.Equals(defaultWidth) ? itemWidth : formWidth;
            return getResult(width, minWidth, maxWidth);
        }
        /// <summary>
        /// A null group list yields an empty array; otherwise groups keep their list order.
        /// </summary>
        ExpanderInfo[] MakeGroupsInfo(IList<DataFormGroup> groups) {
            if(groups == null)
                return new ExpanderInfo[0];
            var gInfos = new ExpanderInfo[groups.Count];
            for(int i = 0; i < groups.Count; i++) {
                gInfos[i] = GetGroupInfo(groups[i]);
            }
            return gInfos;
        }
        AView GetView(global::Xamarin.Forms.View groupCustomHeader) {
            // The header's existing renderer is reused when it has one; otherwise a renderer is
            // created with this context.
            var renderer = global::Xamarin.Forms.Platform.Android.Platform.GetRenderer(groupCustomHeader);
            if(renderer == null)
                renderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(groupCustomHeader, context);
            AView view;
            // A renderer already wrapped in a RendererContainer returns that same container, so
            // repeated calls do not wrap it twice.
            if(renderer.View.Parent is RendererContainer)
                view = renderer.View.Parent as RendererContainer;
            else {
                // An Android view can have only one parent, so the view is detached from any other
                // parent before it goes into a new container.
                if(renderer.View.Parent != null)
                    renderer.View.RemoveFromParent();
                view = new RendererContainer(context, renderer);
            }
            return view;
        }

        /// <summary>
        /// A new array of group descriptions is built on every read.
        /// </summary>
        public override IList<ExpanderInfo> Groups => MakeGroupsInfo(dataSource.GetGroups());
        public override bool IsLastElementInLine(int groupId, int editorId) {
            var item = dataSource.GetGroupItem(dataSource.GetGroup(groupId).GroupName, editorId);
            // An editor with no matching item is treated as ending its line.
            if(item == null)
                return true;
            return dataSource.IsLastItemInLine(item);
        }

        public override DataFormEditorInfo GetEditor(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            return GetEditorInfo(item);
        }
        public override string GetEditorDisplayFormat(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            // A missing item yields a null format.
            return item?.DisplayFormat;
        }
        public override string GetEditorDisplayText(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            if(item == null)
                return null;
            return item.GetDisplayText();
        }

        public override string GetEditorDisplayText(int groupId, int editorId, Java.Lang.Object value) {
            var item = dataSource.GetItem(groupId, editorId);
            // A null native value gives null text; otherwise the value is converted to the item's
            // actual property type before formatting.
            if(value == null)
                return null;
            return item.GetDisplayText(ValueConverter.ConvertFromNative(item.GetActualPropertyType(), value));
        }

        public override Java.Lang.Object GetSourcePropertyValue(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            object value = item.GetValue();
            // A null source value is returned as a null Java object, skipping conversion.
            if(value == null)
                return null;
            return DataFormValueProcessor.ConvertToNative(value, item, context);
        }

        public override ExpanderInfo GetGroup(int groupId) {
            return GetGroupInfo(dataSource.GetGroup(groupId));
        }

        public override IList<Java.Lang.Object> GetPickerDataSource(int groupId, int editorId) {
            return GetSource(dataSource.GetItem(groupId, editorId));
        }

        public override bool IsSourceUpdated(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            // Editors with no item or no field name never report an updated source.
            if(item == null || string.IsNullOrEmpty(item.FieldName))
                return false;
            // A combo box rebuilds its items from the provider's source for that field, and
            // MakeItemSource reports the outcome; other bound items always report true.
            if(item is DataFormComboBoxItem comboBoxItem) {
                var source = xfDataForm.PickerSourceProvider?.GetSource(item.FieldName);
                return comboBoxItem.MakeItemSource(source);
            }
            return true;
        }

        /// <summary>
        /// Any exception from lookup, conversion or SetValue is swallowed, so a value that cannot
        /// be posted leaves the source unchanged.
        /// </summary>
        public override void PostValue(Java.Lang.Object newValue, int groupId, int editorId) {
            try {
                var item = dataSource.GetItem(groupId, editorId);
                var value = DataFormValueProcessor.ConvertFromNative(newValue, item);
                item.SetValue(value);
            }
            catch { }
        }
        /// <summary>
        /// Validate, PreValidate and PostValidate follow one pattern: find the item, convert the
        /// native value where one is given, ask the form, and convert the result back to the native
        /// error type.
        /// </summary>
        public override DataFormValueValidationError Validate(Java.Lang.Object value, int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            var objValue = DataFormValueProcessor.ConvertFromNative(value, item);
            return MetadataConverter.ToNative(xfDataForm.Validate(objValue, item));
        }
        public override DataFormValueValidationError PreValidate(Java.Lang.Object value, int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            var objValue = DataFormValueProcessor.ConvertFromNative(value, item);
            return MetadataConverter.ToNative(xfDataForm.PreValidate(objValue, item));
        }
        public override DataFormValueValidationError PostValidate(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            return MetadataConverter.ToNative(xfDataForm.PostValidate(item));
        }

        /// <summary>
        /// Native values arrive wrapped and are unwrapped before the form validates them together.
        /// </summary>
        public override Com.Devexpress.Editors.DataForm.Protocols.DataFormValuesValidationErrors ValidateValues(System.Collections.Generic.IDictionary<string, Java.Lang.Object> newValues) {
            return MetadataConverter.ToNative(xfDataForm.ValidateValues(UnwrapValues(newValues)));
        }
        Dictionary<string, object> UnwrapValues(IDictionary<string, Java.Lang.Object> wrapped) {
            // Keys are kept; any value that is not a CSObjectWrapper becomes null.
            return wrapped.ToDictionary(it => it.Key, it => (it.Value as CSObjectWrapper)?.Item);
        }
        IList<Java.Lang.Object> GetSource(DataFormItem item) {
            if(item == null || string.IsNullOrEmpty(item.FieldName))
                return null;
            var source = xfDataForm.PickerSourceProvider?.GetSource(item.FieldName);
            // A combo box item always uses its own ActualItemsSource, even when the provider
            // returns null; other items use the provider's source.
            if(item is DataFormComboBoxItem comboItem) {
                return CollectionHelper.WrapElements(comboItem.ActualItemsSource);
            }
            if(source == null)
                return null;
            return CollectionHelper.WrapElements(source);
        }
    }
}
