/*
 * Declares delegate shapes for native JNI callbacks. Each delegate takes the JNIEnv and class
 * pointers first; the letters after PP encode the remaining parameters and the suffix the return
 * type, so _JniMarshal_PPI_V takes an int and returns void.
 */
using System;

internal delegate IntPtr _JniMarshal_PPLLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
