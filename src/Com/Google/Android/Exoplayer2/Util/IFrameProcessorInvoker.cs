/*
 * Connects .NET code and a Java FrameProcessor in both directions. Each Java method has three
 * parts: a static cached delegate and its getter, a static n_ method that Java calls, and a public
 * member that calls Java through JNI. The n_ methods find the managed FrameProcessor for the
 * receiver handle and forward the call to it. The public members look up their method ID on first
 * use against class_ref, build a stackalloc JValue argument array when there are parameters, and
 * call through the wrapped handle. class_ref is a global reference to the object's runtime class,
 * created in the constructor and freed in Dispose, so each method ID is resolved against that
 * class.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util
{
    /// <summary>
    /// Wraps a Java FrameProcessor for .NET, and holds the connectors through which Java calls a C# frame processor.
    /// </summary>
    [global::Android.Runtime.Register("com/google/android/exoplayer2/util/FrameProcessor", DoNotGenerateAcw = true)]
    internal class IFrameProcessorInvoker : global::Java.Lang.Object, IFrameProcessor
    {
        /// <summary>
        /// Global reference to the runtime class of the wrapped object; every id_ lookup and
        /// ThresholdClass use it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Evaluated inside the base constructor call, so a handle to any non-FrameProcessor object
        /// throws before the wrapper owns it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.util.FrameProcessor"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference, then lets the base class release the object handle; the
        /// zero check and reset make a repeated Dispose harmless.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The class local reference is promoted to a global one so the cached method IDs and
        /// ThresholdClass stay valid after this JNI frame returns; the local reference is then
        /// deleted.
        /// </summary>
        public IFrameProcessorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate for getInputSurface, built on demand and then reused for every call.
        /// </summary>
        static Delegate? cb_getInputSurface;
#pragma warning disable 0169
        static Delegate GetGetInputSurfaceHandler ()
        {
            // Built only when the field is still null, so the wrapper is created at most once
            // unless two threads race here.
            if (cb_getInputSurface == null)
                cb_getInputSurface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInputSurface);
            return cb_getInputSurface;
        }

        /// <summary>
        /// Java-side call into a managed processor; the receiver handle belongs to the caller and
        /// is read with DoNotTransfer.
        /// </summary>
        static IntPtr n_GetInputSurface (IntPtr jnienv, IntPtr native__this)
        {
            IFrameProcessor __this = global::Java.Lang.Object.GetObject<IFrameProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands the managed Surface back as a new local reference, which JNI returns to Java.
            return JNIEnv.ToLocalJniHandle (__this.InputSurface);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache for getInputSurface; zero means not yet looked up.
        /// </summary>
        IntPtr id_getInputSurface;
        public unsafe global::Android.Views.Surface InputSurface {
            get {
                // The descriptor ()Landroid/view/Surface; means no arguments and a Surface result.
                if (id_getInputSurface == IntPtr.Zero)
                    id_getInputSurface = JNIEnv.GetMethodID (class_ref, "getInputSurface", "()Landroid/view/Surface;");
                // Each read makes a fresh Java call; TransferLocalRef lets the wrapper take over
                // the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (JNIEnv.CallObjectMethod (this.Handle, id_getInputSurface), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate? cb_getPendingInputFrameCount;
#pragma warning disable 0169
        static Delegate GetGetPendingInputFrameCountHandler ()
        {
            if (cb_getPendingInputFrameCount == null)
                cb_getPendingInputFrameCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPendingInputFrameCount);
            return cb_getPendingInputFrameCount;
        }

        /// <summary>
        /// An int result needs no reference handling, so the managed value is returned to Java as
        /// is.
        /// </summary>
        static int n_GetPendingInputFrameCount (IntPtr jnienv, IntPtr native__this)
        {
            IFrameProcessor __this = global::Java.Lang.Object.GetObject<IFrameProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PendingInputFrameCount;
        }
#pragma warning restore 0169

        IntPtr id_getPendingInputFrameCount;
        public unsafe int PendingInputFrameCount {
            get {
                if (id_getPendingInputFrameCount == IntPtr.Zero)
                    id_getPendingInputFrameCount = JNIEnv.GetMethodID (class_ref, "getPendingInputFrameCount", "()I");
                return JNIEnv.CallIntMethod (this.Handle, id_getPendingInputFrameCount);
            }
        }

        static Delegate? cb_registerInputFrame;
#pragma warning disable 0169
        static Delegate GetRegisterInputFrameHandler ()
        {
            if (cb_registerInputFrame == null)
                cb_registerInputFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterInputFrame);
            return cb_registerInputFrame;
        }

        /// <summary>
        /// Forwards the Java call to the managed RegisterInputFrame; nothing is returned.
        /// </summary>
        static void n_RegisterInputFrame (IntPtr jnienv, IntPtr native__this)
        {
            IFrameProcessor __this = global::Java.Lang.Object.GetObject<IFrameProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RegisterInputFrame ();
        }
#pragma warning restore 0169

        IntPtr id_registerInputFrame;
        /// <summary>
        /// Takes no arguments, so no JValue array is built.
        /// </summary>
        public unsafe void RegisterInputFrame ()
        {
            if (id_registerInputFrame == IntPtr.Zero)
                id_registerInputFrame = JNIEnv.GetMethodID (class_ref, "registerInputFrame", "()V");
            // Calls the Java registerInputFrame on the wrapped object through the cached ID.
            JNIEnv.CallVoidMethod (this.Handle, id_registerInputFrame);
        }

        static Delegate? cb_release;
#pragma warning disable 0169
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
            return cb_release;
        }

        /// <summary>
        /// Forwards release from Java to the managed object; this does not dispose the wrapper.
        /// </summary>
        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            IFrameProcessor __this = global::Java.Lang.Object.GetObject<IFrameProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Release ();
        }
#pragma warning restore 0169

        IntPtr id_release;
        /// <summary>
        /// Only calls the Java release method; the JNI handle and class_ref stay alive until
        /// Dispose.
        /// </summary>
        public unsafe void Release ()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
            JNIEnv.CallVoidMethod (this.Handle, id_release);
        }

        static Delegate? cb_releaseOutputFrame_J;
#pragma warning disable 0169
        static Delegate GetReleaseOutputFrame_JHandler ()
        {
            if (cb_releaseOutputFrame_J == null)
                cb_releaseOutputFrame_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_ReleaseOutputFrame_J);
            return cb_releaseOutputFrame_J;
        }

        /// <summary>
        /// The Java long arrives as a plain long and is passed on unchanged.
        /// </summary>
        static void n_ReleaseOutputFrame_J (IntPtr jnienv, IntPtr native__this, long releaseTimeNs)
        {
            IFrameProcessor __this = global::Java.Lang.Object.GetObject<IFrameProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ReleaseOutputFrame (releaseTimeNs);
        }
#pragma warning restore 0169

        IntPtr id_releaseOutputFrame_J;
        public unsafe void ReleaseOutputFrame (long releaseTimeNs)
        {
            if (id_releaseOutputFrame_J == IntPtr.Zero)
                id_releaseOutputFrame_J = JNIEnv.GetMethodID (class_ref, "releaseOutputFrame", "(J)V");
            // One JValue holds the 64-bit time, matching the (J)V descriptor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (releaseTimeNs);
            JNIEnv.CallVoidMethod (this.Handle, id_releaseOutputFrame_J, __args);
        }

        static Delegate? cb_setInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_;
#pragma warning disable 0169
        static Delegate GetSetInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_Handler ()
        {
            if (cb_setInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_ == null)
                cb_setInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_);
            return cb_setInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_;
        }

        /// <summary>
        /// Java calls setInputFrameInfo on a managed processor through this method.
        /// </summary>
        static void n_SetInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputFrameInfo)
        {
            IFrameProcessor __this = global::Java.Lang.Object.GetObject<IFrameProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the FrameInfo handle without taking ownership; a zero handle gives null.
            global::Com.Google.Android.Exoplayer2.Util.FrameInfo? inputFrameInfo = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.FrameInfo> (native_inputFrameInfo, JniHandleOwnership.DoNotTransfer);
            __this.SetInputFrameInfo (inputFrameInfo);
        }
#pragma warning restore 0169

        IntPtr id_setInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_;
        /// <summary>
        /// Sends a FrameInfo to the Java object; null is allowed and reaches Java as null.
        /// </summary>
        public unsafe void SetInputFrameInfo (global::Com.Google.Android.Exoplayer2.Util.FrameInfo? inputFrameInfo)
        {
            if (id_setInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_ == IntPtr.Zero)
                id_setInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_ = JNIEnv.GetMethodID (class_ref, "setInputFrameInfo", "(Lcom/google/android/exoplayer2/util/FrameInfo;)V");
            JValue* __args = stackalloc JValue [1];
            // Null becomes a zero handle; otherwise the FrameInfo wrapper's own handle is passed
            // without a new reference.
            __args [0] = new JValue (inputFrameInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) inputFrameInfo).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_setInputFrameInfo_Lcom_google_android_exoplayer2_util_FrameInfo_, __args);
        }

        static Delegate? cb_setOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_;
#pragma warning disable 0169
        static Delegate GetSetOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_Handler ()
        {
            if (cb_setOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_ == null)
                cb_setOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_);
            return cb_setOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_;
        }

        /// <summary>
        /// Mirrors the FrameInfo path: the SurfaceInfo handle is wrapped with DoNotTransfer and
        /// forwarded.
        /// </summary>
        static void n_SetOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputSurfaceInfo)
        {
            IFrameProcessor __this = global::Java.Lang.Object.GetObject<IFrameProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Google.Android.Exoplayer2.Util.SurfaceInfo? outputSurfaceInfo = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.SurfaceInfo> (native_outputSurfaceInfo, JniHandleOwnership.DoNotTransfer);
            __this.SetOutputSurfaceInfo (outputSurfaceInfo);
        }
#pragma warning restore 0169

        IntPtr id_setOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_;
        /// <summary>
        /// Sends output surface details to the Java object; a null argument goes to Java as null.
        /// </summary>
        public unsafe void SetOutputSurfaceInfo (global::Com.Google.Android.Exoplayer2.Util.SurfaceInfo? outputSurfaceInfo)
        {
            if (id_setOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_ == IntPtr.Zero)
                id_setOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_ = JNIEnv.GetMethodID (class_ref, "setOutputSurfaceInfo", "(Lcom/google/android/exoplayer2/util/SurfaceInfo;)V");
            JValue* __args = stackalloc JValue [1];
            // Same null-to-zero rule as SetInputFrameInfo, using the SurfaceInfo wrapper's handle.
            __args [0] = new JValue (outputSurfaceInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) outputSurfaceInfo).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_setOutputSurfaceInfo_Lcom_google_android_exoplayer2_util_SurfaceInfo_, __args);
        }

        static Delegate? cb_signalEndOfInput;
#pragma warning disable 0169
        static Delegate GetSignalEndOfInputHandler ()
        {
            if (cb_signalEndOfInput == null)
                cb_signalEndOfInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SignalEndOfInput);
            return cb_signalEndOfInput;
        }

        /// <summary>
        /// Forwards the end-of-input signal from Java to the managed processor.
        /// </summary>
        static void n_SignalEndOfInput (IntPtr jnienv, IntPtr native__this)
        {
            IFrameProcessor __this = global::Java.Lang.Object.GetObject<IFrameProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SignalEndOfInput ();
        }
#pragma warning restore 0169

        IntPtr id_signalEndOfInput;
        /// <summary>
        /// Caches the signalEndOfInput ID on first use, then calls the Java method with no
        /// arguments.
        /// </summary>
        public unsafe void SignalEndOfInput ()
        {
            if (id_signalEndOfInput == IntPtr.Zero)
                id_signalEndOfInput = JNIEnv.GetMethodID (class_ref, "signalEndOfInput", "()V");
            JNIEnv.CallVoidMethod (this.Handle, id_signalEndOfInput);
        }

        /// <summary>
        /// Class handle of the FrameProcessor interface, resolved through _members; Validate checks
        /// handles against it.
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
            // Returns the runtime class held in class_ref, not the interface class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Pairs the Java interface name with this wrapper type; java_class_ref, JniPeerMembers and
        /// ThresholdType read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/util/FrameProcessor", typeof (IFrameProcessorInvoker));
    }
}
