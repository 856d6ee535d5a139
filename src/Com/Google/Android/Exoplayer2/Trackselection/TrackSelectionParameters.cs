/*
 * Wraps a Java TrackSelectionParameters object from the trackselection package, whose .NET
 * namespace is Trackselection; the protected constructor passes the reference and ownership mode
 * to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Trackselection {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectionParameters']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelectionParameters", DoNotGenerateAcw=true)]
	public partial class TrackSelectionParameters : global::Java.Lang.Object {

		protected TrackSelectionParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
