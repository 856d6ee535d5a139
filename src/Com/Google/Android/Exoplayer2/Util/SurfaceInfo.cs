/*
 * Peer of a Java SurfaceInfo object; its constructor adopts an existing JNI reference, and
 * transfer says whether the caller's local reference is taken over.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='SurfaceInfo']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/SurfaceInfo", DoNotGenerateAcw=true)]
	public partial class SurfaceInfo : global::Java.Lang.Object {

		protected SurfaceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
