/*
 * Resolves a PropertyInfo by reflection for a single property name or a dotted path. The whole
 * name is first tried as one property. Otherwise each path segment is looked up in turn, and any
 * miss yields null.
 */
using System;
using System.Reflection;

namespace DevExpress.XamarinForms.Editors.DataForm.Utils {
    static class PropertyInfoGetter {
        public static PropertyInfo GetPropertyInfo(Type objectType, string fieldName) {
            // A null or empty name returns null before any reflection is done.
            if(string.IsNullOrEmpty(fieldName)) return null;
            PropertyInfo result = GetSimplePropertyInfo(objectType, fieldName);
            if(result != null) return result;
            return GetComplexPropertyInfo(objectType, fieldName);
        }
        private static PropertyInfo GetComplexPropertyInfo(Type objectType, string fieldName) {
            // RemoveEmptyEntries drops blank pieces, so "A..B" yields the two segments A and B.
            string[] separatedPath = fieldName.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            // With zero or one segment there is no path to walk, and the whole name has already
            // failed the simple lookup.
            if(separatedPath.Length <= 1) return null;
            PropertyInfo propertyInfo = null;
            Type currentType = objectType;
            for(int i = 0; i < separatedPath.Length; i++) {
                propertyInfo = GetSimplePropertyInfo(currentType, separatedPath[i]);
                if(propertyInfo == null) return null;
                // The next segment is looked up on this property's declared type, not on the type
                // of any runtime value.
                currentType = propertyInfo.PropertyType;
            }
            return propertyInfo;
        }
        private static PropertyInfo GetSimplePropertyInfo(Type objectType, string fieldName) {
            return objectType.GetProperty(fieldName);
        }
    }
}
