/*
 * Wraps the nested Java class Player$Events as PlayerEvents, passing an existing reference and
 * ownership mode to the base.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Player.Events']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player$Events", DoNotGenerateAcw=true)]
	public partial class PlayerEvents : global::Java.Lang.Object {

		protected PlayerEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
