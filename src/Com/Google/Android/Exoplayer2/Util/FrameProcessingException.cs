/*
 * Wraps Java's util.FrameProcessingException as a Java.Lang.Exception subclass; it is the argument
 * type of OnFrameProcessingError on the frame-processor listener.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='FrameProcessingException']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/FrameProcessingException", DoNotGenerateAcw=true)]
	public partial class FrameProcessingException : global::Java.Lang.Exception {

		protected FrameProcessingException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
