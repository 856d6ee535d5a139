// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android):
// one JNI argument slot; the method's signature tells which field is read.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) { this = default; z = value; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (float value) { this = default; f = value; }
		public JValue (IntPtr value) { this = default; l = value; }
	}
}
