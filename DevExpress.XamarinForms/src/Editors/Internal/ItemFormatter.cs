using DevExpress.XamarinForms.Core.Utils.Internal;

namespace DevExpress.XamarinForms.Editors.Internal {
    /// <summary>Display text of an item: the value of MemberName when set and found, else the item's text.</summary>
    public class ItemFormatter {
        public string MemberName { get; set; }
        public string Format(object item) {
            if(!string.IsNullOrEmpty(MemberName) && ReflectionUtils.TryGetPropertyValue(item, MemberName, out object value))
                return value?.ToString();
            return item?.ToString();
        }
    }
}
