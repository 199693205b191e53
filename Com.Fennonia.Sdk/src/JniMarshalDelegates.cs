// The marshal delegates a binding build emits into each binding assembly: one per JNI method
// shape, named by its parameters after "_JniMarshal_" (P and L: a reference handle, I: int) and,
// after the '_', its return (V: void). The first two parameters are the JNIEnv pointer and the
// handle of `this`.
using System;

internal delegate void _JniMarshal_PP_V (IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPI_V (IntPtr p0, IntPtr p1, int p2);
internal delegate void _JniMarshal_PPL_V (IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate void _JniMarshal_PPLLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
