/*
 * Wraps a Java com.google.android.exoplayer2.metadata.Metadata object; the class shares its name
 * with its namespace, so other code refers to it in full.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Metadata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.metadata']/class[@name='Metadata']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/metadata/Metadata", DoNotGenerateAcw=true)]
	public partial class Metadata : global::Java.Lang.Object {

		protected Metadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
