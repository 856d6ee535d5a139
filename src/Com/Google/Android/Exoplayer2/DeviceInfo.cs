/*
 * Wraps a Java com.google.android.exoplayer2.DeviceInfo object; the protected constructor forwards
 * an existing Java reference and its ownership mode to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DeviceInfo']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/DeviceInfo", DoNotGenerateAcw=true)]
	public partial class DeviceInfo : global::Java.Lang.Object {

		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
