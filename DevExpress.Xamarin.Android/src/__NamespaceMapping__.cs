/*
 * Declares the delegate types for native methods through which Java calls into the bindings.
 * Following JNI, the first two parameters are the JNI environment and the Java object or class the
 * call is on.
 */
using System;

// Native callback signatures of the bindings: _JniMarshal_<arguments>_<return>, P/L a JNI handle, I int, Z bool.
delegate void _JniMarshal_PP_V (IntPtr p0, IntPtr p1);
delegate bool _JniMarshal_PP_Z (IntPtr p0, IntPtr p1);
delegate IntPtr _JniMarshal_PP_L (IntPtr p0, IntPtr p1);
delegate void _JniMarshal_PPL_V (IntPtr p0, IntPtr p1, IntPtr p2);
/// <summary>
/// For example, PPLIII_V takes the environment, the object, one reference and three ints, and
/// returns nothing.
/// </summary>
delegate void _JniMarshal_PPLIII_V (IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4, int p5);
delegate void _JniMarshal_PPLZ_V (IntPtr p0, IntPtr p1, IntPtr p2, bool p3);
delegate void _JniMarshal_PPLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
delegate IntPtr _JniMarshal_PPLL_L (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
delegate void _JniMarshal_PPLI_V (IntPtr p0, IntPtr p1, IntPtr p2, int p3);
delegate bool _JniMarshal_PPI_Z (IntPtr p0, IntPtr p1, int p2);
delegate void _JniMarshal_PPII_V (IntPtr p0, IntPtr p1, int p2, int p3);
delegate IntPtr _JniMarshal_PPIII_L (IntPtr p0, IntPtr p1, int p2, int p3, int p4);
