/*
 * Wraps a Java AudioAttributes object for .NET; its protected constructor passes an existing Java
 * reference and ownership mode straight to the Java.Lang.Object base.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioAttributes", DoNotGenerateAcw=true)]
	public partial class AudioAttributes : global::Java.Lang.Object {

		protected AudioAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
