using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='RunnableFutureTask']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/RunnableFutureTask", DoNotGenerateAcw=true)]
	public abstract partial class RunnableFutureTask : global::Java.Lang.Object {

		protected RunnableFutureTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract global::Java.Lang.Object? DoWork ();
	}
}
