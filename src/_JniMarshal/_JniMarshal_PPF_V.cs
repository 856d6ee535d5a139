/*
 * Native callback shape: JNI environment, object reference and one float; returns nothing.
 */
using System;

[global::System.Runtime.InteropServices.UnmanagedFunctionPointer (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
