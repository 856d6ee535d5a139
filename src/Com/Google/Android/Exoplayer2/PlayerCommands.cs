/*
 * Wraps the nested Java class Player$Commands, named PlayerCommands in .NET, from an existing
 * reference and its ownership mode.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Player.Commands']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player$Commands", DoNotGenerateAcw=true)]
	public partial class PlayerCommands : global::Java.Lang.Object {

		protected PlayerCommands (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
