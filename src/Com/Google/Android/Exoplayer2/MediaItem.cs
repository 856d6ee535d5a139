/*
 * Wraps a Java com.google.android.exoplayer2.MediaItem object; its protected constructor hands an
 * existing reference and ownership mode to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='MediaItem']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/MediaItem", DoNotGenerateAcw=true)]
	public partial class MediaItem : global::Java.Lang.Object {

		protected MediaItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
