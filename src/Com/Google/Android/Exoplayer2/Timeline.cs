/*
 * Wraps a Java com.google.android.exoplayer2.Timeline object, built from an existing reference and
 * ownership mode given to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw=true)]
	public partial class Timeline : global::Java.Lang.Object {

		protected Timeline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
