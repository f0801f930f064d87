/*
 * Three casing options for text: Normal, Upper and Lower.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum CharacterCasing {
        Normal,
        Upper,
        Lower
    }
}
