/*
 * Peer of a Java ColorInfo object; its constructor adopts an existing JNI reference, and transfer
 * says whether the caller's local reference is taken over.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='ColorInfo']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/ColorInfo", DoNotGenerateAcw=true)]
	public partial class ColorInfo : global::Java.Lang.Object {

		protected ColorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
