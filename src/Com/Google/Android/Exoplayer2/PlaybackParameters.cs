/*
 * Wraps a Java com.google.android.exoplayer2.PlaybackParameters object; the protected constructor
 * passes the reference and ownership mode to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='PlaybackParameters']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/PlaybackParameters", DoNotGenerateAcw=true)]
	public partial class PlaybackParameters : global::Java.Lang.Object {

		protected PlaybackParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
