/*
 * Wraps an arbitrary .NET object in a Java.Lang.Object so it can pass through Java-typed APIs.
 * Code reads it back through Item.
 */
using System;

namespace DevExpress.XamarinForms.Editors.Android {
    class CSObjectWrapper : Java.Lang.Object {
        public object Item { get; private set; }
        CSObjectWrapper(object item) : base() {
            this.Item = item;
        }
        public static CSObjectWrapper Wrap(object value) {
            return new CSObjectWrapper(value);
        }
        /// <summary>
        /// Clears Item on an explicit dispose so the wrapper no longer keeps the .NET object
        /// reachable. A finalizer-driven call leaves Item untouched.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                Item = null;
            }
            base.Dispose(disposing);
        }
    }
}
