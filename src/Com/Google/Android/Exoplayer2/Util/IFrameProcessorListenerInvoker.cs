/*
 * Connects .NET code and a Java FrameProcessor.Listener in both directions. The n_ methods are
 * what Java calls: each finds the managed listener for the receiver handle, converts any arguments
 * and forwards the call. The public methods go the other way, looking up their method ID on first
 * use against class_ref and calling the Java listener. Argument arrays are filled in the order of
 * the Java signature. The constructor turns the object's runtime class into a global reference,
 * and Dispose frees it before the base class releases the object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util
{
    /// <summary>
    /// Wraps a Java FrameProcessor.Listener for .NET, and holds the connectors through which Java calls a C# listener.
    /// </summary>
    [global::Android.Runtime.Register("com/google/android/exoplayer2/util/FrameProcessor$Listener", DoNotGenerateAcw = true)]
    internal class IFrameProcessorListenerInvoker : global::Java.Lang.Object, IFrameProcessorListener
    {
        /// <summary>
        /// Global reference to the listener's runtime class; method IDs are looked up against it,
        /// and ThresholdClass returns it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// A handle to anything other than a FrameProcessor.Listener throws here, before the base
        /// class stores it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.util.FrameProcessor.Listener"));
            return handle;
        }

        /// <summary>
        /// The class reference is deleted only while non-zero and then zeroed, so a repeated
        /// Dispose does not delete it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the runtime class as a global reference so it outlives the current JNI frame, then
        /// deletes the temporary local reference.
        /// </summary>
        public IFrameProcessorListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate? cb_onFrameProcessingEnded;
#pragma warning disable 0169
        static Delegate GetOnFrameProcessingEndedHandler ()
        {
            // Wraps n_OnFrameProcessingEnded once; later calls reuse the cached delegate.
            if (cb_onFrameProcessingEnded == null)
                cb_onFrameProcessingEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFrameProcessingEnded);
            return cb_onFrameProcessingEnded;
        }

        /// <summary>
        /// Entry point for Java's onFrameProcessingEnded; the receiver handle is only borrowed
        /// (DoNotTransfer).
        /// </summary>
        static void n_OnFrameProcessingEnded (IntPtr jnienv, IntPtr native__this)
        {
            IFrameProcessorListener __this = global::Java.Lang.Object.GetObject<IFrameProcessorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnFrameProcessingEnded ();
        }
#pragma warning restore 0169

        IntPtr id_onFrameProcessingEnded;
        public unsafe void OnFrameProcessingEnded ()
        {
            // The ()V descriptor means no arguments and no result, so no JValue array is needed.
            if (id_onFrameProcessingEnded == IntPtr.Zero)
                id_onFrameProcessingEnded = JNIEnv.GetMethodID (class_ref, "onFrameProcessingEnded", "()V");
            JNIEnv.CallVoidMethod (this.Handle, id_onFrameProcessingEnded);
        }

        static Delegate? cb_onFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_;
#pragma warning disable 0169
        static Delegate GetOnFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_Handler ()
        {
            if (cb_onFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_ == null)
                cb_onFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_);
            return cb_onFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_;
        }

        static void n_OnFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
        {
            IFrameProcessorListener __this = global::Java.Lang.Object.GetObject<IFrameProcessorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming exception handle without taking ownership; a zero handle gives
            // null.
            global::Com.Google.Android.Exoplayer2.Util.FrameProcessingException? exception = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.FrameProcessingException> (native_exception, JniHandleOwnership.DoNotTransfer);
            __this.OnFrameProcessingError (exception);
        }
#pragma warning restore 0169

        IntPtr id_onFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_;
        /// <summary>
        /// Passes a FrameProcessingException to the Java listener; null reaches Java as null.
        /// </summary>
        public unsafe void OnFrameProcessingError (global::Com.Google.Android.Exoplayer2.Util.FrameProcessingException? exception)
        {
            if (id_onFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_ == IntPtr.Zero)
                id_onFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_ = JNIEnv.GetMethodID (class_ref, "onFrameProcessingError", "(Lcom/google/android/exoplayer2/util/FrameProcessingException;)V");
            JValue* __args = stackalloc JValue [1];
            // The exception's handle is read through its Java.Lang.Throwable base; null becomes a
            // zero handle.
            __args [0] = new JValue (exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onFrameProcessingError_Lcom_google_android_exoplayer2_util_FrameProcessingException_, __args);
        }

        static Delegate? cb_onOutputFrameAvailable_J;
#pragma warning disable 0169
        static Delegate GetOnOutputFrameAvailable_JHandler ()
        {
            if (cb_onOutputFrameAvailable_J == null)
                cb_onOutputFrameAvailable_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnOutputFrameAvailable_J);
            return cb_onOutputFrameAvailable_J;
        }

        /// <summary>
        /// The presentation time arrives as a Java long and is forwarded unchanged.
        /// </summary>
        static void n_OnOutputFrameAvailable_J (IntPtr jnienv, IntPtr native__this, long presentationTimeUs)
        {
            IFrameProcessorListener __this = global::Java.Lang.Object.GetObject<IFrameProcessorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnOutputFrameAvailable (presentationTimeUs);
        }
#pragma warning restore 0169

        IntPtr id_onOutputFrameAvailable_J;
        public unsafe void OnOutputFrameAvailable (long presentationTimeUs)
        {
            if (id_onOutputFrameAvailable_J == IntPtr.Zero)
                id_onOutputFrameAvailable_J = JNIEnv.GetMethodID (class_ref, "onOutputFrameAvailable", "(J)V");
            // One 64-bit JValue, matching the (J)V descriptor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (presentationTimeUs);
            JNIEnv.CallVoidMethod (this.Handle, id_onOutputFrameAvailable_J, __args);
        }

        static Delegate? cb_onOutputSizeChanged_II;
#pragma warning disable 0169
        static Delegate GetOnOutputSizeChanged_IIHandler ()
        {
            if (cb_onOutputSizeChanged_II == null)
                cb_onOutputSizeChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnOutputSizeChanged_II);
            return cb_onOutputSizeChanged_II;
        }

        /// <summary>
        /// Width and height arrive as two Java ints in that order and are forwarded in the same
        /// order.
        /// </summary>
        static void n_OnOutputSizeChanged_II (IntPtr jnienv, IntPtr native__this, int width, int height)
        {
            IFrameProcessorListener __this = global::Java.Lang.Object.GetObject<IFrameProcessorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnOutputSizeChanged (width, height);
        }
#pragma warning restore 0169

        IntPtr id_onOutputSizeChanged_II;
        public unsafe void OnOutputSizeChanged (int width, int height)
        {
            if (id_onOutputSizeChanged_II == IntPtr.Zero)
                id_onOutputSizeChanged_II = JNIEnv.GetMethodID (class_ref, "onOutputSizeChanged", "(II)V");
            // Two JValues in descriptor order: a call with 1920 and 1080 puts 1920 in slot 0 and
            // 1080 in slot 1, matching (II)V.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (width);
            __args [1] = new JValue (height);
            JNIEnv.CallVoidMethod (this.Handle, id_onOutputSizeChanged_II, __args);
        }

        /// <summary>
        /// Interface class handle resolved by name through _members; used only by Validate.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the listener's own runtime class rather than the interface class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Pairs the nested Java interface name (with $) with this wrapper's managed type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/util/FrameProcessor$Listener", typeof (IFrameProcessorListenerInvoker));
    }
}
