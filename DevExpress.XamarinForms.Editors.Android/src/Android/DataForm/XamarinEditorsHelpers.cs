/*
 * Conversion helpers shared by the Android data form wrappers. CollectionHelper wraps managed
 * objects as Java objects and unwraps them again. DataFormValueProcessor routes a value through
 * picker index lookup for combo box items and through ValueConverter for all other items;
 * ValueConverter turns managed values into Java objects and native values back into the item's
 * property type. ImageSourceHelper loads Xamarin.Forms image sources as Android bitmaps, and
 * MetadataConverter maps lengths, validation results, alignments, label positions and editor kinds
 * to their native counterparts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using System.Threading;
using System.Threading.Tasks;
using Android.Util;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.DataForm.Validation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;
using Xamarin.Forms.Internals;
using XFGridLength = Xamarin.Forms.GridLength;
using XFEditorType = DevExpress.XamarinForms.DataForm.EditorType;
using EditorType = Com.Devexpress.Editors.DataForm.Protocols.EditorType;
using LayoutAlignment = Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    static class CollectionHelper {
        /// <summary>
        /// Each element goes through CSObjectWrapper.Wrap, so the result holds one entry per input
        /// item, in the same order.
        /// </summary>
        public static IList<Java.Lang.Object> WrapElements(IEnumerable list) {
            IList<Java.Lang.Object> resultList = new List<Java.Lang.Object>();
            foreach(object item in list) {
                resultList.Add(CSObjectWrapper.Wrap(item));
            }
            return resultList;
        }

        /// <summary>
        /// Works like the IEnumerable overload but sizes the result list from Count up front;
        /// overload resolution picks it for IList arguments.
        /// </summary>
        public static IList<Java.Lang.Object> WrapElements(IList list) {
            IList<Java.Lang.Object> resultList = new List<Java.Lang.Object>(list.Count);
            foreach(object item in list) {
                resultList.Add(CSObjectWrapper.Wrap(item));
            }
            return resultList;
        }

        /// <summary>
        /// Keeps only entries that are CSObjectWrapper instances and returns their wrapped items,
        /// so the result can be shorter than the input. Three wrappers plus one other Java object
        /// give three items.
        /// </summary>
        public static IList UnwrapElements(IList<Java.Lang.Object> list) {
            IList resultList = new List<object>(list.Count);
            foreach(Java.Lang.Object item in list) {
                CSObjectWrapper csObjectWrapper = item as CSObjectWrapper;
                if(csObjectWrapper != null) {
                    resultList.Add(csObjectWrapper.Item);
                }
            }
            return resultList;
        }
    }

    class DataFormValueProcessor {
        /// <summary>
        /// Combo box items are resolved through DataFormPickerValueProcessor.GetValueByIndex. Every
        /// other item is converted by ValueConverter using the item's actual property type.
        /// </summary>
        public static object ConvertFromNative(Java.Lang.Object nativeValue, DataFormItem item) {
            DataFormComboBoxItem dataFormComboBoxItem = item as DataFormComboBoxItem;
            if(dataFormComboBoxItem != null) {
                return DataFormPickerValueProcessor.GetValueByIndex(nativeValue, dataFormComboBoxItem);
            }
            return ValueConverter.ConvertFromNative(item.GetActualPropertyType(), nativeValue);
        }

        /// <summary>
        /// The reverse of ConvertFromNative: combo box items use GetIndexByValue, and all others go
        /// through ValueConverter, which needs the context to load images.
        /// </summary>
        public static Java.Lang.Object ConvertToNative(object value, DataFormItem item, Context context) {
            DataFormComboBoxItem dataFormComboBoxItem = item as DataFormComboBoxItem;
            if(dataFormComboBoxItem != null) {
                return DataFormPickerValueProcessor.GetIndexByValue(value, dataFormComboBoxItem);
            }
            return ValueConverter.ConvertToNative(value, context);
        }
    }

    public class ValueConverter {
        
        /// <summary>
        /// Image sources become bitmaps, TimeSpan and DateTime are wrapped as managed objects, and
        /// a Guid becomes its string. Bool, int, long, float and double go through
        /// Java.Lang.Object's implicit conversions. Anything else, including decimal and enums, is
        /// sent as its ToString text, and null stays null.
        /// </summary>
        public static Java.Lang.Object ConvertToNative(object value, Context context) {
            Java.Lang.Object result;
            if(value is StreamImageSource streamImageSource) {
                result = ImageSourceHelper.GetBitmapStreamImageSource(streamImageSource);
            }
            else if(value is FileImageSource fileImage) {
                result = ImageSourceHelper.GetBitmapFileImageSource(fileImage, context);
            }
            else if(value is UriImageSource uriImage) {
                result = ImageSourceHelper.GetBitmapUriImageSource(uriImage, context);
            }
            else if(value is TimeSpan) {
                result = CSObjectWrapper.Wrap(value);
            }
            else if(value is DateTime) {
                result = CSObjectWrapper.Wrap(value);
            }
            else if(value is Guid) {
                result = ((Guid)value).ToString();
            }
            else if(value is bool) {
                result = (bool)value;
            }
            else if(value is int) {
                result = (int)value;
            }
            else if(value is long) {
                result = (long)value;
            }
            else if(value is float) {
                result = (float)value;
            }
            else if(value is double) {
                result = (double)value;
            }
            else {
                result = value?.ToString();
            }
            return result;
        }

        /// <summary>
        /// Tries a chain of conversions and falls back to the plain string. TimeSpan and DateTime
        /// come back unwrapped, or as null when the value is not a wrapper. A Guid or enum that
        /// fails to parse falls through to Convert.ChangeType. For example, an int column with
        /// native text "42" returns 42, while "abc" makes ChangeType throw and the string "abc" is
        /// returned.
        /// </summary>
        public static object ConvertFromNative(Type columnType, Java.Lang.Object value) {
            if(columnType == typeof(TimeSpan) || columnType == typeof(DateTime))
                return (value as CSObjectWrapper)?.Item;
            if(columnType == typeof(Guid)) {
                Guid guid;
                if(Guid.TryParse(value?.ToString(), out guid)) {
                    return guid;
                }
            }
            // Enum.TryParse accepts either a member name or numeric text, so "1" parses as well as
            // a name.
            if(columnType != null && columnType.IsEnum) {
                object parsedEnum;
                if(Enum.TryParse(columnType, value?.ToString(), out parsedEnum)) {
                    return parsedEnum;
                }
            }
            string valueString = value?.ToString();
            // A null columnType, or a value that cannot be converted, makes ChangeType throw, and
            // the catch returns the raw string instead. A null native value for an int column
            // therefore comes back as null.
            try {
                return Convert.ChangeType(valueString, columnType);
            }
            catch {
                return valueString;
            }
        }
    }

    static class ImageSourceHelper {

        /// <summary>
        /// An existing file path is decoded directly; otherwise the name is looked up as an Android
        /// resource through ResourceManager.
        /// </summary>
        public static Bitmap GetBitmapFileImageSource(FileImageSource fileImageSource, Context context) {
            if(System.IO.File.Exists(fileImageSource.File))
                return BitmapFactory.DecodeFile(fileImageSource.File);
            return ResourceManager.GetBitmap(context.Resources, fileImageSource.File);
        }

        public static Bitmap GetBitmapStreamImageSource(StreamImageSource imageSource) {
            // Waits for the stream task to finish and then decodes the stream on the calling
            // thread.
            System.IO.Stream stream = imageSource.Stream(CancellationToken.None).Result;
            return BitmapFactory.DecodeStream(stream);
        }

        public static Bitmap GetBitmapUriImageSource(UriImageSource uriImageSource, Context context) {
            // Loading runs as a task whose Result is read at once, so the caller waits until the
            // image handler has produced the bitmap.
            return Task.Factory.StartNew(() => {
                ImageLoaderSourceHandler handler = new ImageLoaderSourceHandler();
                return handler.LoadImageAsync(uriImageSource, context, new CancellationToken()).Result;
            }).Result;
        }
    }

    static class MetadataConverter {
        /// <summary>
        /// Converts device-independent units to pixels using the display's density; 16 dip at
        /// density 2 gives 32 pixels.
        /// </summary>
        public static float ToNativeDimensionValue(this double xfPadding, DisplayMetrics displayMetrics) {
            return TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)xfPadding, displayMetrics);
        }

        /// <summary>
        /// A star length keeps its value as a unitless weight, while an absolute length is
        /// converted to pixels; min and max are converted and then truncated to int. At density 2,
        /// a length of 100 gives width 200, and 3* gives width 3 with IsStar set.
        /// </summary>
        public static DXSize ToNative(this XFGridLength size, double minValue, double maxValue, DisplayMetrics displayMetrics) {
            float width = size.IsStar ? (float)size.Value : size.Value.ToNativeDimensionValue(displayMetrics);
            return new DXSize(width, (int)minValue.ToNativeDimensionValue(displayMetrics),
                (int)maxValue.ToNativeDimensionValue(displayMetrics), size.IsStar, size.IsAuto);
        }

        /// <summary>
        /// Same as the GridLength overload, except that the auto flag passed to DXSize is always
        /// false.
        /// </summary>
        public static DXSize ToNative(this DataFormItemLength size, double minValue, double maxValue, DisplayMetrics displayMetrics) {
            float width = size.IsStar ? (float)size.Value : size.Value.ToNativeDimensionValue(displayMetrics);
            return new DXSize(width, (int)minValue.ToNativeDimensionValue(displayMetrics), (int)maxValue.ToNativeDimensionValue(displayMetrics), size.IsStar, false);
        }

        /// <summary>
        /// A null error returns a freshly constructed object with nothing assigned. An empty
        /// message leaves ErrorText unset.
        /// </summary>
        public static DataFormValueValidationError ToNative(this ErrorInfo error) {
            DataFormValueValidationError result =  new DataFormValueValidationError();
            if(error == null)
                return result;
            
            result.HasError = error.HasError;
            if(!string.IsNullOrEmpty(error.ErrorMessage))
                result.ErrorText = error.ErrorMessage;
            return result;
        }

        /// <summary>
        /// Null input returns a freshly constructed object. Errors is assigned only when the
        /// managed collection is non-empty, and it is cast to a string dictionary.
        /// </summary>
        public static DataFormValuesValidationErrors ToNative(this FormErrorInfo error) {
            DataFormValuesValidationErrors result =  new DataFormValuesValidationErrors();
            if(error == null)
                return result;
            
            result.HasErrors = error.HasErrors;
            if(error.Errors.Count != 0)
                result.Errors = (IDictionary<string, string>)error.Errors;
            return result;
        }

        /// <summary>
        /// Each handled alignment maps to the native value of the same name; any other value throws
        /// NotImplementedException carrying its name.
        /// </summary>
        public static LayoutAlignment ToNative(this global::Xamarin.Forms.LayoutAlignment alignment) {
            switch(alignment) {
                case global::Xamarin.Forms.LayoutAlignment.Start:
                    return LayoutAlignment.Start;
                
                case global::Xamarin.Forms.LayoutAlignment.Center:
                    return LayoutAlignment.Center;
                
                case global::Xamarin.Forms.LayoutAlignment.Fill:
                    return LayoutAlignment.Fill;
                
                case global::Xamarin.Forms.LayoutAlignment.End:
                    return LayoutAlignment.End;
                
                default:
                    throw new NotImplementedException(alignment.ToString());
            }
        }

        /// <summary>
        /// Only Left, Right and Top are mapped; any other position throws NotImplementedException.
        /// </summary>
        public static EditorLabelPosition ToNative(this DataFormLabelPosition labelPosition) {
            switch(labelPosition) {
                case DataFormLabelPosition.Left:
                    return EditorLabelPosition.Left;
                
                case DataFormLabelPosition.Right:
                    return EditorLabelPosition.Right;
                
                case DataFormLabelPosition.Top:
                    return EditorLabelPosition.Top;
                
                default:
                    throw new NotImplementedException(labelPosition.ToString());
            }
        }

        /// <summary>
        /// Unlike the two mappings above, an unknown editor kind does not throw but falls back to
        /// Text.
        /// </summary>
        public static EditorType ToNative(this XFEditorType editorType) {
            switch(editorType) {
            case XFEditorType.Switch:
                return EditorType.Switch;
            case XFEditorType.Checkbox:
                return EditorType.Checkbox;
            case XFEditorType.Text:
                return EditorType.Text;
            case XFEditorType.Time:
                return EditorType.Time;
            case XFEditorType.Date:
                return EditorType.Date;
            case XFEditorType.Picker:
                return EditorType.Picker;
            case XFEditorType.AutoComplete:
                return EditorType.AutoComplete;
            case XFEditorType.MultilineText:
                return EditorType.MultilineText;
            case XFEditorType.Password:
                return EditorType.Password;
            case XFEditorType.Currency:
                return EditorType.Currency;
            case XFEditorType.Custom:
                return EditorType.Custom;
            case XFEditorType.Numeric:
                return EditorType.Numeric;
            case XFEditorType.DateTime:
                return EditorType.DateTime;
            case XFEditorType.Percent:
                return EditorType.Percent;
            case XFEditorType.Mask:
                return EditorType.Mask;
            default:
                return EditorType.Text;
            }
        }
    }
}
