/*
 * Connects .NET code and a Java FrameProcessor.Factory in both directions. Going out, Create turns
 * its managed arguments into JNI values, calls the Java create method on the wrapped object and
 * wraps the returned FrameProcessor. Coming in, n_Create receives raw handles from Java, turns
 * them into managed objects, calls Create on the managed implementation and hands the result back
 * as a local reference. Each instance keeps a global reference to its object's runtime class,
 * taken in the constructor and released in Dispose, and looks up the create method ID against that
 * class on first use.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util
{
    /// <summary>
    /// Wraps a Java FrameProcessor.Factory for .NET, and holds the connector through which Java calls create on a C# factory.
    /// </summary>
    [global::Android.Runtime.Register("com/google/android/exoplayer2/util/FrameProcessor$Factory", DoNotGenerateAcw = true)]
    internal class IFrameProcessorFactoryInvoker : global::Java.Lang.Object, IFrameProcessorFactory
    {
        /// <summary>
        /// Global reference to the wrapped object's runtime class; the create method ID is looked
        /// up against it, and ThresholdClass returns it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Runs before the base constructor stores the handle, so an object that is not a
        /// FrameProcessor.Factory never gets a wrapper.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.util.FrameProcessor.Factory"));
            return handle;
        }

        /// <summary>
        /// Frees the class reference before the base class releases the object handle; setting the
        /// field to zero afterwards stops a second Dispose from deleting it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is only valid in the current JNI frame, so
        /// it is promoted to a global reference that lasts across calls. The local reference is
        /// then deleted so it does not use up the local reference table.
        /// </summary>
        public IFrameProcessorFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Caches the delegate that wraps n_Create; it stays null until the handler getter below is
        /// first called.
        /// </summary>
        static Delegate? cb_create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z;
#pragma warning disable 0169
        static Delegate GetCreate_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_ZHandler ()
        {
            // Builds the delegate only once; every later call returns the same instance.
            if (cb_create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z == null)
                cb_create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLZ_L) n_Create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z);
            return cb_create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z;
        }

        /// <summary>
        /// Entry point for Java calls to create on a managed factory. Every incoming handle belongs
        /// to the Java caller, so each one is read with DoNotTransfer and the wrappers never delete
        /// them. The boolean arrives as a plain value and needs no conversion.
        /// </summary>
        static IntPtr n_Create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_listener, IntPtr native_effects, IntPtr native_debugViewProvider, IntPtr native_colorInfo, bool releaseFramesAutomatically)
        {
            // Looks up the managed object behind the Java receiver; the ! states that one is
            // expected to exist.
            IFrameProcessorFactory __this = global::Java.Lang.Object.GetObject<IFrameProcessorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            IFrameProcessorListener? listener = global::Java.Lang.Object.GetObject<IFrameProcessorListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            // Exposes the incoming java.util.List as an IList of IEffect wrappers; a zero handle
            // gives null.
            System.Collections.Generic.IList<IEffect>? effects = global::Android.Runtime.JavaList<IEffect>.FromJniHandle (native_effects, JniHandleOwnership.DoNotTransfer);
            IDebugViewProvider? debugViewProvider = global::Java.Lang.Object.GetObject<IDebugViewProvider> (native_debugViewProvider, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Video.ColorInfo? colorInfo = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Video.ColorInfo> (native_colorInfo, JniHandleOwnership.DoNotTransfer);
            // The returned frame processor is converted to a fresh local reference, which JNI
            // passes back to the Java caller as the result.
            return JNIEnv.ToLocalJniHandle (__this.Create (context, listener, effects, debugViewProvider, colorInfo, releaseFramesAutomatically));
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for create, kept per instance; zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z;
        public unsafe IFrameProcessor Create (global::Android.Content.Context? context, IFrameProcessorListener? listener, System.Collections.Generic.IList<IEffect>? effects, IDebugViewProvider? debugViewProvider, global::Com.Google.Android.Exoplayer2.Video.ColorInfo? colorInfo, bool releaseFramesAutomatically)
        {
            // The lookup uses the descriptor with five object parameters, a boolean (Z) and a
            // FrameProcessor return; any change to the Java signature must be matched here.
            if (id_create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z == IntPtr.Zero)
                id_create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z = JNIEnv.GetMethodID (class_ref, "create", "(Landroid/content/Context;Lcom/google/android/exoplayer2/util/FrameProcessor$Listener;Ljava/util/List;Lcom/google/android/exoplayer2/util/DebugViewProvider;Lcom/google/android/exoplayer2/video/ColorInfo;Z)Lcom/google/android/exoplayer2/util/FrameProcessor;");
            // Converts the managed effects list into a Java list held by a local reference, which
            // has to be deleted once the call is done.
            IntPtr native_effects = global::Android.Runtime.JavaList<IEffect>.ToLocalJniHandle (effects);
            // One JValue for each Java parameter, in declaration order: context, listener,
            // effects, debug view provider, color info, flag.
            JValue* __args = stackalloc JValue [6];
            // A null managed argument becomes a zero handle, which Java sees as null; the same
            // rule applies to the other object arguments.
            __args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            __args [2] = new JValue (native_effects);
            __args [3] = new JValue (debugViewProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) debugViewProvider).Handle);
            __args [4] = new JValue (colorInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) colorInfo).Handle);
            __args [5] = new JValue (releaseFramesAutomatically);
            // TransferLocalRef hands the local reference returned by CallObjectMethod to the new
            // wrapper, which then owns and frees it.
            IFrameProcessor __ret = global::Java.Lang.Object.GetObject<IFrameProcessor> (JNIEnv.CallObjectMethod (this.Handle, id_create_Landroid_content_Context_Lcom_google_android_exoplayer2_util_FrameProcessor_Listener_Ljava_util_List_Lcom_google_android_exoplayer2_util_DebugViewProvider_Lcom_google_android_exoplayer2_video_ColorInfo_Z, __args), JniHandleOwnership.TransferLocalRef)!;
            // Deletes the list reference created above; the returned processor does not depend on
            // it.
            JNIEnv.DeleteLocalRef (native_effects);
            return __ret;
        }

        /// <summary>
        /// Class handle of the FrameProcessor.Factory interface, resolved by name through _members
        /// and used only by Validate.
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
            // Returns the object's own runtime class rather than the interface class.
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
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/util/FrameProcessor$Factory", typeof (IFrameProcessorFactoryInvoker));
    }
}
