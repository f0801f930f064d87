/*
 * TrySetPropertyValue reuses TryGetPropertyValue to walk every path segment except the last, then
 * writes the final property, so both methods look up only public instance properties.
 */
using System.Reflection;

namespace DevExpress.XamarinForms.Core.Utils.Internal {
    /// <summary>
    /// Reads and writes a public property by name, following dotted paths ("Customer.Name").
    /// A null object or a missing member gives false, never an exception.
    /// </summary>
    public static class ReflectionUtils {
        public static bool TryGetPropertyValue(object obj, string propertyPath, out object value) {
            value = null;
            if(obj == null || string.IsNullOrEmpty(propertyPath))
                return false;
            object current = obj;
            foreach(var name in propertyPath.Split('.')) {
                // A null value partway along the path, such as a null Customer in "Customer.Name",
                // makes property null and the method returns false.
                var property = current?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                // Indexers are rejected, because GetValue without arguments would fail on them.
                if(property == null || !property.CanRead || property.GetIndexParameters().Length > 0)
                    return false;
                current = property.GetValue(current);
            }
            value = current;
            return true;
        }

        public static bool TrySetPropertyValue(object obj, string propertyPath, object value) {
            if(obj == null || string.IsNullOrEmpty(propertyPath))
                return false;
            // "Name" gives -1, so the target stays obj. "A.B.C" reads the value at "A.B" and then
            // sets "C".
            int last = propertyPath.LastIndexOf('.');
            object target = obj;
            if(last >= 0 && !TryGetPropertyValue(obj, propertyPath.Substring(0, last), out target))
                return false;
            var property = target?.GetType().GetProperty(propertyPath.Substring(last + 1), BindingFlags.Public | BindingFlags.Instance);
            if(property == null || !property.CanWrite)
                return false;
            // No conversion is done: an int value for a long property fails here and returns false
            // instead of throwing in SetValue.
            if(value != null && !property.PropertyType.IsInstanceOfType(value))
                return false;
            property.SetValue(target, value);
            return true;
        }
    }
}
