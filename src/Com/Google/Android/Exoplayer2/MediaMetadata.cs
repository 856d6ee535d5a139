/*
 * Wraps a Java com.google.android.exoplayer2.MediaMetadata object, built from an existing
 * reference and ownership mode passed to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='MediaMetadata']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/MediaMetadata", DoNotGenerateAcw=true)]
	public partial class MediaMetadata : global::Java.Lang.Object {

		protected MediaMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
