using Android.Runtime;
using Com.Google.Android.Exoplayer2.Util;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Video;
using Java.Lang;
using System.Collections.Generic;

namespace Com.Google.Android.Exoplayer2.Util
{
	/// <summary>
	/// A factory for creating a {@code FrameProcessor}.
	/// 
	/// <para>All methods are invoked on the Factory's constructing thread.
	/// </summary>
	[Register("com/google/android/exoplayer2/util/FrameProcessor$Factory", "", "Com.Google.Android.Exoplayer2.Util.IFrameProcessorFactoryInvoker")]
	public interface IFrameProcessorFactory : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Creates a {@code FrameProcessor} instance for the specified parameters.
		/// 
		/// <para>Once this method returns, the instance is <a
		/// href="#managing-the-instance-lifecycle">initialized</a>.
		/// 
		/// <para>To reduce memory usage, any nonessential and memory-intensive initialization like {@link
		/// OpenGlUtil#createBuffersForTexture(int, int, int) creating OpenGL buffers}, should be
		/// deferred. Use <seealso cref="FrameProcessor#registerInputFrame()"/> to perform such memory-intensive
		/// initialization just before it is needed.
		/// </summary>
		/// <param name="context">
		///     A {@link Context}.
		/// </param>
		/// <param name="listener">
		///     A <seealso cref="Listener"/> for frame processing events.
		/// </param>
		/// <param name="effects">
		///     A list of {@link Effect video effects} to apply to each frame, in the given order.
		/// </param>
		/// <param name="debugViewProvider">
		///     A provider for debug views.
		/// </param>
		/// <param name="colorInfo">
		///     The input <seealso cref="ColorInfo"/>.
		/// </param>
		/// <param name="releaseFramesAutomatically">
		///     If {@code true}, the <seealso cref="FrameProcessor"/> will render output frames to the
		///     <seealso cref="FrameProcessor#setOutputSurfaceInfo(SurfaceInfo) output surface"/>
		///     automatically as {@link FrameProcessor} is done processing them.
		///     If {@code false}, the <seealso cref="FrameProcessor"/> will block until
		///     {@link #releaseOutputFrame(long)} is called, which renders the frame.
		/// </param>
		[Register("create", "(Landroid/content/Context;Lcom/google/android/exoplayer2/util/FrameProcessor$Listener;Ljava/util/List;Lcom/google/android/exoplayer2/util/DebugViewProvider;Lcom/google/android/exoplayer2/video/ColorInfo;Z)Lcom/google/android/exoplayer2/util/FrameProcessor;", "GetCreate_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_ZHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorFactoryInvoker, ExoPlayer.Common")]
		IFrameProcessor Create(global::Android.Content.Context context, IFrameProcessorListener listener, System.Collections.Generic.IList<IEffect> effects, IDebugViewProvider debugViewProvider, Com.Google.Android.Exoplayer2.Video.ColorInfo colorInfo, bool releaseFramesAutomatically);
	}

	/// <summary>
	/// A listener for frame processing events.
	/// 
	/// <para>Listener methods should be invoked on the same <seealso cref="Thread"/> that built the
	/// <seealso cref="FrameProcessor"/> instance.
	/// </summary>
	[Register("com/google/android/exoplayer2/util/FrameProcessor$Listener", "", "Com.Google.Android.Exoplayer2.Util.IFrameProcessorListenerInvoker")]
	public interface IFrameProcessorListener : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Called when all the output frames have been released and {@link #signalEndOfInput()} has been
		/// called.
		/// </summary>
		[Register("onFrameProcessingEnded", "()V", "GetOnFrameProcessingEndedHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorListenerInvoker, ExoPlayer.Common")]
		void OnFrameProcessingEnded();


		/// <summary>
		/// Called if an exception occurs when processing a frame and frame processing needs to be stopped.
		/// 
		/// <para>This method is not called after a call to {@link FrameProcessor#release()}.
		/// </summary>
		[Register("onFrameProcessingError", "(Lcom/google/android/exoplayer2/util/FrameProcessingException;)V", "GetOnFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_Handler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorListenerInvoker, ExoPlayer.Common")]
		void OnFrameProcessingError(global::Com.Google.Android.Exoplayer2.Util.FrameProcessingException exception);


		/// <summary>
		/// Called when the {@linkplain #getOutputSurfaceInfo() output surface's} frame count has
		/// changed, which is when an output frame has been made available for rendering.
		/// <para>
		/// If {@code FrameProcessor} was constructed with the {@linkplain
		/// Factory#create(Context, Listener, List, DebugViewProvider, ColorInfo, boolean)
		/// releaseFramesAutomatically} parameter set to {@code false}, then this method must be used to
		/// call {@link #releaseOutputFrame(long)} on the constructing thread to render the frame.
		/// </para>
		/// </summary>
		[Register("onOutputFrameAvailable", "(J)V", "GetOnOutputFrameAvailable_JHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorListenerInvoker, ExoPlayer.Common")]
		void OnOutputFrameAvailable(long presentationTimeUs);


		/// <summary>
		/// Called by the <seealso cref="FrameProcessor"/> when the frames will be output to a different
		/// resolution.
		/// <para>
		/// This method is called at least once before rendering the first frame.
		/// </para>
		/// </summary>
		[Register("onOutputSizeChanged", "(II)V", "GetOnOutputSizeChanged_IIHandler:Com.Google.Android.Exoplayer2.Util.IFrameProcessorListenerInvoker, ExoPlayer.Common")]
		void OnOutputSizeChanged(int width, int height);
	}
}
