using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.util']/interface[@name='DebugViewProvider']"
	[Register ("com/google/android/exoplayer2/util/DebugViewProvider", "", "Com.Google.Android.Exoplayer2.Util.IDebugViewProviderInvoker")]
	public partial interface IDebugViewProvider : IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
