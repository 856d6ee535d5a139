/*
 * Wraps a Java com.google.android.exoplayer2.Tracks object; the protected constructor forwards
 * reference and ownership mode unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Tracks']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Tracks", DoNotGenerateAcw=true)]
	public partial class Tracks : global::Java.Lang.Object {

		protected Tracks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
