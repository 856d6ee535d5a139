/*
 * Exposes a Java frame-processor interface to .NET as a binding. Each member's Register attribute
 * gives the Java method name, its JNI signature and a connector method on the invoker type named
 * in the interface's Register attribute. Properties map to Java getters, and the void methods map
 * to Java methods returning nothing.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.util']/interface[@name='FrameProcessor']"
	[Register ("com/google/android/exoplayer2/util/FrameProcessor", "", "Com.Google.Android.Exoplayer2.Util.IFrameProcessorInvoker")]
	public interface IFrameProcessor : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {

		global::Android.Views.Surface InputSurface {
			// Backed by the Java getter getInputSurface, whose signature takes no arguments and
			// returns an Android Surface.
			[Register ("getInputSurface", "()Landroid/view/Surface;", "GetGetInputSurfaceHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorInvoker, ExoPlayer.Common")]
			get;
		}

		int PendingInputFrameCount {
			// The "()I" signature returns a 32-bit Java int, matching the C# int.
			[Register ("getPendingInputFrameCount", "()I", "GetGetPendingInputFrameCountHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorInvoker, ExoPlayer.Common")]
			get;
		}

		[Register ("registerInputFrame", "()V", "GetRegisterInputFrameHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorInvoker, ExoPlayer.Common")]
		void RegisterInputFrame ();

		[Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorInvoker, ExoPlayer.Common")]
		void Release ();

		/// <summary>
		/// The "(J)V" signature passes releaseTimeNs as a 64-bit Java long.
		/// </summary>
		[Register ("releaseOutputFrame", "(J)V", "GetReleaseOutputFrame_JHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorInvoker, ExoPlayer.Common")]
		void ReleaseOutputFrame (long releaseTimeNs);

		/// <summary>
		/// The JNI signature expects the Java FrameInfo class from this same package.
		/// </summary>
		[Register ("setInputFrameInfo", "(Lcom/google/android/exoplayer2/util/FrameInfo;)V", "GetSetInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_Handler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorInvoker, ExoPlayer.Common")]
		void SetInputFrameInfo (FrameInfo inputFrameInfo);

		[Register ("setOutputSurfaceInfo", "(Lcom/google/android/exoplayer2/util/SurfaceInfo;)V", "GetSetOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_Handler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorInvoker, ExoPlayer.Common")]
		void SetOutputSurfaceInfo (SurfaceInfo outputSurfaceInfo);

		[Register ("signalEndOfInput", "()V", "GetSignalEndOfInputHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorInvoker, ExoPlayer.Common")]
		void SignalEndOfInput ();
	}
}
