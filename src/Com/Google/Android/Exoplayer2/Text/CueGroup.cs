/*
 * Wraps a Java com.google.android.exoplayer2.text.CueGroup object; the constructor forwards the
 * reference and ownership mode to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='CueGroup']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/text/CueGroup", DoNotGenerateAcw=true)]
	public partial class CueGroup : global::Java.Lang.Object {

		protected CueGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
