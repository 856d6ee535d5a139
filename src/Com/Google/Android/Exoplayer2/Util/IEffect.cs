using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.util']/interface[@name='Effect']"
	[Register ("com/google/android/exoplayer2/util/Effect", "", "Com.Google.Android.Exoplayer2.Util.IEffectInvoker")]
	public partial interface IEffect : IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
