/*
 * Init only forwards to the core initializer, so the core gets set up.
 */
namespace DevExpress.XamarinForms.CollectionView {
    public static class Initializer {
        public static void Init() {
            Core.Initializer.Init();
        }
    }
}
