/*
 * Peer of a Java VideoSize object; its constructor adopts an existing JNI reference, and transfer
 * says whether the caller's local reference is taken over.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoSize']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/VideoSize", DoNotGenerateAcw=true)]
	public partial class VideoSize : global::Java.Lang.Object {

		protected VideoSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
