/*
 * Holds shared Android drawable state sets: an empty default state, an activated state and a
 * checked state.
 */
using System;

namespace DevExpress.XamarinForms.Editors.Android {
    static class Constants {
        public static readonly int[] DefaultState = new int[0];
        public static readonly int[] ActivatedState = { global::Android.Resource.Attribute.StateActivated };
        public static readonly int[] CheckedState = { global::Android.Resource.Attribute.StateChecked };
    }
}
