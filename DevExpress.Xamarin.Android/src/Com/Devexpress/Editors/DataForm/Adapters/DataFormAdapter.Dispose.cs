/*
 * Disposes and clears the adapter's data provider wrapper before the RecyclerView.Adapter base
 * cleanup. The DisposeImpl hook called in between has an empty body.
 */
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm.Adapters {
    [global::Android.Runtime.Register("com/devexpress/editors/dataForm/adapters/DataFormAdapter", DoNotGenerateAcw = true)]
    public abstract partial class DataFormAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter {
        protected override void Dispose(bool disposing) {
            DXDataFormDataProvider?.Dispose ();
            DXDataFormDataProvider = null;

            DisposeImpl ();
            base.Dispose (disposing);
        }

        partial void DisposeImpl ();
    }
}
