// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android).
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {

		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
