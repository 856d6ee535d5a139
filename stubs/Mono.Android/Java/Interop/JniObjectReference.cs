// Stand-in for the Android runtime's binding layer and Java VM (not the real Java.Interop).
using System;

namespace Java.Interop {

	public readonly struct JniObjectReference {

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}
}
