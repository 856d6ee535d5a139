/*
 * Wraps a Java com.google.android.exoplayer2.util.FrameInfo object; the protected constructor
 * hands the reference and ownership mode to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='FrameInfo']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/FrameInfo", DoNotGenerateAcw=true)]
	public partial class FrameInfo : global::Java.Lang.Object {

		protected FrameInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
