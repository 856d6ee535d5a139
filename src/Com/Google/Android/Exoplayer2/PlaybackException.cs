/*
 * Wraps a Java PlaybackException and derives from Java.Lang.Exception rather than
 * Java.Lang.Object; the constructor forwards the reference and ownership mode.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='PlaybackException']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/PlaybackException", DoNotGenerateAcw=true)]
	public partial class PlaybackException : global::Java.Lang.Exception {

		protected PlaybackException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
