// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android): a peer only.
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public class Surface : Java.Lang.Object {

		protected Surface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
