/*
 * Wraps a Java object that implements the ExoPlayer Player$Listener interface so managed code can
 * use it as an IPlayerListener, and carries calls over JNI in both directions. Managed callers use
 * the public On... methods. Each one looks up a Java method ID once against the wrapped object's
 * class, packs its arguments into a stack-allocated JValue buffer (a null object argument becomes
 * a zero handle) and invokes the Java method. Calls coming from Java enter the static n_ methods
 * through delegates that the Get...Handler methods build lazily and cache in static fields. Each
 * n_ method turns the raw handles back into managed objects and forwards to the managed listener.
 * The constructor must run first: it checks the handle against the interface class and keeps the
 * object's runtime class in a global reference, which every method-ID lookup uses and Dispose
 * releases.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>
    /// Maps this type to the JNI name of the nested Java interface. With DoNotGenerateAcw set, the
    /// build emits no Java callable wrapper for it, so it wraps instances created on the Java side
    /// instead of being instantiated from Java.
    /// </summary>
    [global::Android.Runtime.Register("com/google/android/exoplayer2/Player$Listener", DoNotGenerateAcw = true)]
    internal class IPlayerListenerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IPlayerListener
    {

        /// <summary>
        /// Global JNI reference to the runtime class of the wrapped Java object, set in the
        /// constructor and deleted in Dispose. Every GetMethodID call below resolves against this
        /// class rather than the interface, and ThresholdClass reports it. It is zero after
        /// disposal.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for a raw JNI handle, typed as IPlayerListener. The new
        /// modifier hides the inherited untyped overload, and transfer says whether the caller's
        /// reference is handed over or stays with the caller.
        /// </summary>
        public static new IPlayerListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IPlayerListener>(handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so the check happens before Java.Lang.Object
        /// takes over the handle. It compares against java_class_ref, the interface class from
        /// _members, so any object whose class implements Player$Listener passes.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            // On a mismatch the message names the object's actual Java class and the dotted
            // interface name. The exception escapes the constructor, so no invoker is created for
            // that handle.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.Player.Listener"));
            // The handle comes back unchanged, which lets the check sit inline in the base(...)
            // initializer.
            return handle;
        }

        /// <summary>
        /// Releases the class reference first and the object handle afterwards through the base
        /// class, on both the disposing and the finalizer paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // After the first call class_ref is zero, so a repeated Dispose deletes no global
            // reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            // Base disposal runs last, after this invoker's own reference has been cleaned up.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Order matters here. Validate runs first, then the base constructor stores the handle
        /// according to transfer, and only after that is Handle available for GetObjectClass.
        /// </summary>
        public IPlayerListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that lives only for the current native
            // frame, so it cannot be cached as is.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            // The global reference stays valid across calls and threads until Dispose deletes it.
            // Method IDs found through it stay valid while the class stays loaded, which this
            // reference ensures.
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            // Deleting the local reference right away frees its slot in the local reference table;
            // the global reference keeps the class alive.
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Static cache of the delegate used for Java-to-managed onAudioAttributesChanged calls. It
        /// is shared by every invoker instance and filled on first request.
        /// </summary>
        static Delegate cb_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first use and returns the cached one afterwards. No code in this
        /// class calls these handler methods; the binding runtime locates them by name when it
        /// registers native method implementations for the interface.
        /// </summary>
        static Delegate GetOnAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_Handler ()
        {
            // The cast to _JniMarshal_PPL_V fixes the native shape of n_OnAudioAttributesChanged:
            // two pointers for the JNI environment and the receiver, one object reference and a
            // void return. JNINativeWrapper.CreateDelegate wraps it so it can be registered.
            if (cb_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_ == null)
                cb_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_);
            return cb_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_;
        }

        /// <summary>
        /// Entry point for a call coming from Java. jnienv is the calling thread's JNI environment,
        /// native__this the receiving Java object and native_audioAttributes a reference to the
        /// argument.
        /// </summary>
        static void n_OnAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioAttributes)
        {
            // DoNotTransfer leaves the incoming reference with the JNI frame that owns it. The !
            // only silences the nullable warning; a receiver without a managed peer is not checked
            // here.
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument is resolved the same way and typed nullable, so a Java null can reach
            // the managed listener.
            global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes? audioAttributes = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes> (native_audioAttributes, JniHandleOwnership.DoNotTransfer);
            __this.OnAudioAttributesChanged (audioAttributes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the Java method ID, zero until the first managed call. Lookups go
        /// against class_ref, so the ID belongs to the wrapped object's own class.
        /// </summary>
        IntPtr id_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_;
        /// <summary>
        /// Calls onAudioAttributesChanged on the wrapped Java object, reusing the method ID after
        /// the first call. unsafe is needed for the stackalloc argument buffer.
        /// </summary>
        public unsafe void OnAudioAttributesChanged (global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes? audioAttributes)
        {
            // The signature string is the JNI descriptor: one parameter of class
            // com/google/android/exoplayer2/audio/AudioAttributes and V for a void return. A
            // descriptor that matched no method would make the lookup fail.
            if (id_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_ == IntPtr.Zero)
                id_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_ = JNIEnv.GetMethodID (class_ref, "onAudioAttributesChanged", "(Lcom/google/android/exoplayer2/audio/AudioAttributes;)V");
            // One JValue slot per Java parameter, allocated on the stack. No heap allocation
            // happens per call, and the buffer is gone when the method returns.
            JValue* __args = stackalloc JValue [1];
            // A null managed argument becomes IntPtr.Zero, which Java receives as null. Otherwise
            // the peer's existing handle is passed without creating a new reference.
            __args [0] = new JValue (audioAttributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioAttributes).Handle);
            // CallVoidMethod dispatches virtually on the Java side, so the wrapped object's own
            // implementation of onAudioAttributesChanged runs.
            JNIEnv.CallVoidMethod (this.Handle, id_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to onAudioSessionIdChanged. Its marshal type,
        /// _JniMarshal_PPI_V, carries an int where the object callbacks carry a reference.
        /// </summary>
        static Delegate cb_onAudioSessionIdChanged_I;
#pragma warning disable 0169
        static Delegate GetOnAudioSessionIdChanged_IHandler ()
        {
            // Lazy fill: the first request creates the delegate, and later requests return that
            // same instance.
            if (cb_onAudioSessionIdChanged_I == null)
                cb_onAudioSessionIdChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAudioSessionIdChanged_I);
            return cb_onAudioSessionIdChanged_I;
        }

        /// <summary>
        /// The int arrives by value, so there is no argument handle to resolve; only the receiver
        /// goes through GetObject.
        /// </summary>
        static void n_OnAudioSessionIdChanged_I (IntPtr jnienv, IntPtr native__this, int audioSessionId)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAudioSessionIdChanged (audioSessionId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for onAudioSessionIdChanged. Each Java method has its own field, because
        /// methods sharing a descriptor still have different IDs.
        /// </summary>
        IntPtr id_onAudioSessionIdChanged_I;
        public unsafe void OnAudioSessionIdChanged (int audioSessionId)
        {
            // Descriptor (I)V: a single Java int parameter and a void return.
            if (id_onAudioSessionIdChanged_I == IntPtr.Zero)
                id_onAudioSessionIdChanged_I = JNIEnv.GetMethodID (class_ref, "onAudioSessionIdChanged", "(I)V");
            JValue* __args = stackalloc JValue [1];
            // The int is stored directly in the JValue union. For example, an audioSessionId of 5
            // reaches Java as the int 5 with no conversion.
            __args [0] = new JValue (audioSessionId);
            JNIEnv.CallVoidMethod (this.Handle, id_onAudioSessionIdChanged_I, __args);
        }

        /// <summary>
        /// Delegate cache for onAvailableCommandsChanged calls arriving from Java, using the
        /// one-reference marshal shape.
        /// </summary>
        static Delegate cb_onAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_;
#pragma warning disable 0169
        static Delegate GetOnAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_Handler ()
        {
            if (cb_onAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_ == null)
                cb_onAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_);
            return cb_onAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_;
        }

        /// <summary>
        /// Receives the Java Player$Commands argument as a raw handle next to the environment and
        /// receiver pointers.
        /// </summary>
        static void n_OnAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_ (IntPtr jnienv, IntPtr native__this, IntPtr native_availableCommands)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The nested Java class Player$Commands is bound to the managed type PlayerCommands,
            // so the handle is resolved to that type.
            global::Com.Google.Android.Exoplayer2.PlayerCommands? availableCommands = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlayerCommands> (native_availableCommands, JniHandleOwnership.DoNotTransfer);
            __this.OnAvailableCommandsChanged (availableCommands);
        }
#pragma warning restore 0169

        IntPtr id_onAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_;
        public unsafe void OnAvailableCommandsChanged (global::Com.Google.Android.Exoplayer2.PlayerCommands? availableCommands)
        {
            // The descriptor spells the nested class with a dollar sign, Player$Commands, which is
            // how the JVM names inner classes; a dot there would not match.
            if (id_onAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_ == IntPtr.Zero)
                id_onAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_ = JNIEnv.GetMethodID (class_ref, "onAvailableCommandsChanged", "(Lcom/google/android/exoplayer2/Player$Commands;)V");
            JValue* __args = stackalloc JValue [1];
            // The peer is viewed as Java.Lang.Object only to read its Handle; a null argument
            // again becomes a zero handle.
            __args [0] = new JValue (availableCommands == null ? IntPtr.Zero : ((global::Java.Lang.Object) availableCommands).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_, __args);
        }

        /// <summary>
        /// Delegate cache for onCues calls from Java.
        /// </summary>
        static Delegate cb_onCues_Lcom_google_android_exoplayer2_text_CueGroup_;
#pragma warning disable 0169
        static Delegate GetOnCues_Lcom_google_android_exoplayer2_text_CueGroup_Handler ()
        {
            if (cb_onCues_Lcom_google_android_exoplayer2_text_CueGroup_ == null)
                cb_onCues_Lcom_google_android_exoplayer2_text_CueGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCues_Lcom_google_android_exoplayer2_text_CueGroup_);
            return cb_onCues_Lcom_google_android_exoplayer2_text_CueGroup_;
        }

        /// <summary>
        /// Bridges onCues from Java; the cue group arrives as one object reference.
        /// </summary>
        static void n_OnCues_Lcom_google_android_exoplayer2_text_CueGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cueGroup)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The CueGroup wrapper is obtained without taking over the reference, so the JNI frame
            // still frees that reference when this call returns.
            global::Com.Google.Android.Exoplayer2.Text.CueGroup cueGroup = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.CueGroup> (native_cueGroup, JniHandleOwnership.DoNotTransfer);
            __this.OnCues (cueGroup);
        }
#pragma warning restore 0169

        IntPtr id_onCues_Lcom_google_android_exoplayer2_text_CueGroup_;
        public unsafe void OnCues (global::Com.Google.Android.Exoplayer2.Text.CueGroup? cueGroup)
        {
            // Descriptor: one com/google/android/exoplayer2/text/CueGroup parameter and a void
            // return.
            if (id_onCues_Lcom_google_android_exoplayer2_text_CueGroup_ == IntPtr.Zero)
                id_onCues_Lcom_google_android_exoplayer2_text_CueGroup_ = JNIEnv.GetMethodID (class_ref, "onCues", "(Lcom/google/android/exoplayer2/text/CueGroup;)V");
            JValue* __args = stackalloc JValue [1];
            // A single slot holds the cue group's handle, or zero when cueGroup is null.
            __args [0] = new JValue (cueGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object) cueGroup).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onCues_Lcom_google_android_exoplayer2_text_CueGroup_, __args);
        }

        /// <summary>
        /// Static delegate cache for the Java-side onDeviceInfoChanged call.
        /// </summary>
        static Delegate cb_onDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_;
#pragma warning disable 0169
        static Delegate GetOnDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_Handler ()
        {
            if (cb_onDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_ == null)
                cb_onDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_);
            return cb_onDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_;
        }

        static void n_OnDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceInfo)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The DeviceInfo argument is wrapped with DoNotTransfer, so the managed wrapper does
            // not own that reference.
            global::Com.Google.Android.Exoplayer2.DeviceInfo? deviceInfo = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DeviceInfo> (native_deviceInfo, JniHandleOwnership.DoNotTransfer);
            __this.OnDeviceInfoChanged (deviceInfo);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for onDeviceInfoChanged, resolved against class_ref the first time the
        /// managed method runs.
        /// </summary>
        IntPtr id_onDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_;
        public unsafe void OnDeviceInfoChanged (global::Com.Google.Android.Exoplayer2.DeviceInfo? deviceInfo)
        {
            if (id_onDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_ == IntPtr.Zero)
                id_onDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_ = JNIEnv.GetMethodID (class_ref, "onDeviceInfoChanged", "(Lcom/google/android/exoplayer2/DeviceInfo;)V");
            JValue* __args = stackalloc JValue [1];
            // A null deviceInfo is passed to Java as a null reference.
            __args [0] = new JValue (deviceInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) deviceInfo).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_, __args);
        }

        /// <summary>
        /// Delegate cache for onDeviceVolumeChanged, which carries two primitives:
        /// _JniMarshal_PPIZ_V is an int followed by a bool.
        /// </summary>
        static Delegate cb_onDeviceVolumeChanged_IZ;
#pragma warning disable 0169
        static Delegate GetOnDeviceVolumeChanged_IZHandler ()
        {
            if (cb_onDeviceVolumeChanged_IZ == null)
                cb_onDeviceVolumeChanged_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_OnDeviceVolumeChanged_IZ);
            return cb_onDeviceVolumeChanged_IZ;
        }

        /// <summary>
        /// volume arrives as a Java int and muted as a boolean already converted to bool. Both are
        /// forwarded unchanged and in the same order.
        /// </summary>
        static void n_OnDeviceVolumeChanged_IZ (IntPtr jnienv, IntPtr native__this, int volume, bool muted)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnDeviceVolumeChanged (volume, muted);
        }
#pragma warning restore 0169

        IntPtr id_onDeviceVolumeChanged_IZ;
        public unsafe void OnDeviceVolumeChanged (int volume, bool muted)
        {
            if (id_onDeviceVolumeChanged_IZ == IntPtr.Zero)
                id_onDeviceVolumeChanged_IZ = JNIEnv.GetMethodID (class_ref, "onDeviceVolumeChanged", "(IZ)V");
            // Two slots, index 0 for the volume and index 1 for the mute flag. For example, volume
            // 7 with muted true fills slot 0 with the int 7 and slot 1 with JNI true.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (volume);
            __args [1] = new JValue (muted);
            JNIEnv.CallVoidMethod (this.Handle, id_onDeviceVolumeChanged_IZ, __args);
        }

        /// <summary>
        /// Delegate cache for onEvents, the only callback here with two object references.
        /// _JniMarshal_PPLL_V has four IntPtr parameters.
        /// </summary>
        static Delegate cb_onEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_;
#pragma warning disable 0169
        static Delegate GetOnEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_Handler ()
        {
            if (cb_onEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_ == null)
                cb_onEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_);
            return cb_onEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_;
        }

        /// <summary>
        /// native_player and native_events are resolved independently. Either can be null and is
        /// forwarded as such.
        /// </summary>
        static void n_OnEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_ (IntPtr jnienv, IntPtr native__this, IntPtr native_player, IntPtr native_events)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java Player interface maps to the managed IPlayer, and Player$Events maps to
            // PlayerEvents.
            global::Com.Google.Android.Exoplayer2.IPlayer? player = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayer> (native_player, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.PlayerEvents? events = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlayerEvents> (native_events, JniHandleOwnership.DoNotTransfer);
            __this.OnEvents (player, events);
        }
#pragma warning restore 0169

        IntPtr id_onEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_;
        public unsafe void OnEvents (global::Com.Google.Android.Exoplayer2.IPlayer? player, global::Com.Google.Android.Exoplayer2.PlayerEvents? events)
        {
            // The descriptor lists Player first and Player$Events second, matching slots 0 and 1.
            if (id_onEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_ == IntPtr.Zero)
                id_onEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_ = JNIEnv.GetMethodID (class_ref, "onEvents", "(Lcom/google/android/exoplayer2/Player;Lcom/google/android/exoplayer2/Player$Events;)V");
            JValue* __args = stackalloc JValue [2];
            // Each argument is mapped separately. For example, a null player with non-null events
            // sends a zero handle in slot 0 and the events handle in slot 1.
            __args [0] = new JValue (player == null ? IntPtr.Zero : ((global::Java.Lang.Object) player).Handle);
            __args [1] = new JValue (events == null ? IntPtr.Zero : ((global::Java.Lang.Object) events).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_, __args);
        }

        /// <summary>
        /// Delegate cache for onIsLoadingChanged; _JniMarshal_PPZ_V carries a single bool.
        /// </summary>
        static Delegate cb_onIsLoadingChanged_Z;
#pragma warning disable 0169
        static Delegate GetOnIsLoadingChanged_ZHandler ()
        {
            if (cb_onIsLoadingChanged_Z == null)
                cb_onIsLoadingChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnIsLoadingChanged_Z);
            return cb_onIsLoadingChanged_Z;
        }

        /// <summary>
        /// isLoading comes in as a bool, so nothing beyond the receiver needs resolving.
        /// </summary>
        static void n_OnIsLoadingChanged_Z (IntPtr jnienv, IntPtr native__this, bool isLoading)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnIsLoadingChanged (isLoading);
        }
#pragma warning restore 0169

        IntPtr id_onIsLoadingChanged_Z;
        public unsafe void OnIsLoadingChanged (bool isLoading)
        {
            // Descriptor (Z)V: one Java boolean.
            if (id_onIsLoadingChanged_Z == IntPtr.Zero)
                id_onIsLoadingChanged_Z = JNIEnv.GetMethodID (class_ref, "onIsLoadingChanged", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // The bool is stored as a JNI boolean in the union.
            __args [0] = new JValue (isLoading);
            JNIEnv.CallVoidMethod (this.Handle, id_onIsLoadingChanged_Z, __args);
        }

        /// <summary>
        /// Delegate cache for onIsPlayingChanged. It has the same bool marshal type as
        /// onIsLoadingChanged but is a separate delegate bound to a different n_ method.
        /// </summary>
        static Delegate cb_onIsPlayingChanged_Z;
#pragma warning disable 0169
        static Delegate GetOnIsPlayingChanged_ZHandler ()
        {
            if (cb_onIsPlayingChanged_Z == null)
                cb_onIsPlayingChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnIsPlayingChanged_Z);
            return cb_onIsPlayingChanged_Z;
        }

        /// <summary>
        /// Forwards isPlaying to the managed listener unchanged.
        /// </summary>
        static void n_OnIsPlayingChanged_Z (IntPtr jnienv, IntPtr native__this, bool isPlaying)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnIsPlayingChanged (isPlaying);
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate ID cache. A single field shared with the other (Z)V callbacks would mix up
        /// their method IDs.
        /// </summary>
        IntPtr id_onIsPlayingChanged_Z;
        public unsafe void OnIsPlayingChanged (bool isPlaying)
        {
            // Resolved by the name onIsPlayingChanged with (Z)V; the shared descriptor is fine
            // because the name tells the methods apart.
            if (id_onIsPlayingChanged_Z == IntPtr.Zero)
                id_onIsPlayingChanged_Z = JNIEnv.GetMethodID (class_ref, "onIsPlayingChanged", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (isPlaying);
            JNIEnv.CallVoidMethod (this.Handle, id_onIsPlayingChanged_Z, __args);
        }

        /// <summary>
        /// Delegate cache for the onLoadingChanged callback. Its handler and n_ method carry
        /// Obsolete attributes.
        /// </summary>
        static Delegate cb_onLoadingChanged_Z;
#pragma warning disable 0169
        /// <summary>
        /// Obsolete marks this handler and the n_ method. The public OnLoadingChanged further down
        /// has no such attribute of its own.
        /// </summary>
        [global::System.Obsolete]

        static Delegate GetOnLoadingChanged_ZHandler ()
        {
            if (cb_onLoadingChanged_Z == null)
                cb_onLoadingChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnLoadingChanged_Z);
            return cb_onLoadingChanged_Z;
        }

        [global::System.Obsolete]

        static void n_OnLoadingChanged_Z (IntPtr jnienv, IntPtr native__this, bool isLoading)
        {
            // Forwards the bool like onIsLoadingChanged does, but to the distinct listener method
            // OnLoadingChanged.
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnLoadingChanged (isLoading);
        }
#pragma warning restore 0169

        IntPtr id_onLoadingChanged_Z;
        public unsafe void OnLoadingChanged (bool isLoading)
        {
            // Looks up onLoadingChanged, not onIsLoadingChanged. These are two distinct Java
            // methods with the same (Z)V descriptor.
            if (id_onLoadingChanged_Z == IntPtr.Zero)
                id_onLoadingChanged_Z = JNIEnv.GetMethodID (class_ref, "onLoadingChanged", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (isLoading);
            JNIEnv.CallVoidMethod (this.Handle, id_onLoadingChanged_Z, __args);
        }

        /// <summary>
        /// Delegate cache for onMaxSeekToPreviousPositionChanged; _JniMarshal_PPJ_V carries one
        /// long.
        /// </summary>
        static Delegate cb_onMaxSeekToPreviousPositionChanged_J;
#pragma warning disable 0169
        static Delegate GetOnMaxSeekToPreviousPositionChanged_JHandler ()
        {
            if (cb_onMaxSeekToPreviousPositionChanged_J == null)
                cb_onMaxSeekToPreviousPositionChanged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnMaxSeekToPreviousPositionChanged_J);
            return cb_onMaxSeekToPreviousPositionChanged_J;
        }

        /// <summary>
        /// The Java long maps to a 64-bit C# long, so the whole value range passes without
        /// truncation.
        /// </summary>
        static void n_OnMaxSeekToPreviousPositionChanged_J (IntPtr jnienv, IntPtr native__this, long maxSeekToPreviousPositionMs)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnMaxSeekToPreviousPositionChanged (maxSeekToPreviousPositionMs);
        }
#pragma warning restore 0169

        IntPtr id_onMaxSeekToPreviousPositionChanged_J;
        public unsafe void OnMaxSeekToPreviousPositionChanged (long maxSeekToPreviousPositionMs)
        {
            // Descriptor (J)V, where J is the JNI code for long.
            if (id_onMaxSeekToPreviousPositionChanged_J == IntPtr.Zero)
                id_onMaxSeekToPreviousPositionChanged_J = JNIEnv.GetMethodID (class_ref, "onMaxSeekToPreviousPositionChanged", "(J)V");
            JValue* __args = stackalloc JValue [1];
            // The long JValue keeps all 64 bits. For example, 3000 leaves as the Java long 3000.
            __args [0] = new JValue (maxSeekToPreviousPositionMs);
            JNIEnv.CallVoidMethod (this.Handle, id_onMaxSeekToPreviousPositionChanged_J, __args);
        }

        /// <summary>
        /// Delegate cache for onMediaItemTransition. _JniMarshal_PPLI_V is one object reference
        /// followed by one int.
        /// </summary>
        static Delegate cb_onMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I;
#pragma warning disable 0169
        static Delegate GetOnMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_IHandler ()
        {
            if (cb_onMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I == null)
                cb_onMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I);
            return cb_onMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I;
        }

        /// <summary>
        /// mediaItem arrives as a handle and reason as a plain int, so only the handle needs
        /// resolving.
        /// </summary>
        static void n_OnMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaItem, int reason)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Google.Android.Exoplayer2.MediaItem? mediaItem = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.MediaItem> (native_mediaItem, JniHandleOwnership.DoNotTransfer);
            __this.OnMediaItemTransition (mediaItem, reason);
        }
#pragma warning restore 0169

        IntPtr id_onMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I;
        public unsafe void OnMediaItemTransition (global::Com.Google.Android.Exoplayer2.MediaItem? mediaItem, int reason)
        {
            if (id_onMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I == IntPtr.Zero)
                id_onMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I = JNIEnv.GetMethodID (class_ref, "onMediaItemTransition", "(Lcom/google/android/exoplayer2/MediaItem;I)V");
            JValue* __args = stackalloc JValue [2];
            // Slot 0 holds the media item handle or zero, and slot 1 holds the reason int. One
            // buffer can mix a reference and a primitive because JValue is a union.
            __args [0] = new JValue (mediaItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaItem).Handle);
            __args [1] = new JValue (reason);
            JNIEnv.CallVoidMethod (this.Handle, id_onMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_I, __args);
        }

        /// <summary>
        /// Delegate cache for onMediaMetadataChanged.
        /// </summary>
        static Delegate cb_onMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_;
#pragma warning disable 0169
        static Delegate GetOnMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_Handler ()
        {
            if (cb_onMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ == null)
                cb_onMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_);
            return cb_onMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_;
        }

        static void n_OnMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaMetadata)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the MediaMetadata argument; onPlaylistMetadataChanged uses the same managed
            // type.
            global::Com.Google.Android.Exoplayer2.MediaMetadata? mediaMetadata = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.MediaMetadata> (native_mediaMetadata, JniHandleOwnership.DoNotTransfer);
            __this.OnMediaMetadataChanged (mediaMetadata);
        }
#pragma warning restore 0169

        IntPtr id_onMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_;
        public unsafe void OnMediaMetadataChanged (global::Com.Google.Android.Exoplayer2.MediaMetadata? mediaMetadata)
        {
            // The descriptor uses the top-level com/google/android/exoplayer2/MediaMetadata class.
            if (id_onMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ == IntPtr.Zero)
                id_onMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ = JNIEnv.GetMethodID (class_ref, "onMediaMetadataChanged", "(Lcom/google/android/exoplayer2/MediaMetadata;)V");
            JValue* __args = stackalloc JValue [1];
            // A null metadata value is sent to Java as a zero handle.
            __args [0] = new JValue (mediaMetadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaMetadata).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_, __args);
        }

        /// <summary>
        /// Delegate cache for onMetadata. It takes the class from the metadata subpackage, which is
        /// distinct from MediaMetadata.
        /// </summary>
        static Delegate cb_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_;
#pragma warning disable 0169
        static Delegate GetOnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_Handler ()
        {
            if (cb_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ == null)
                cb_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_);
            return cb_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_;
        }

        static void n_OnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The global:: path names the class Metadata inside the namespace of the same name,
            // which keeps the two apart.
            global::Com.Google.Android.Exoplayer2.Metadata.Metadata? metadata = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.Metadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
            __this.OnMetadata (metadata);
        }
#pragma warning restore 0169

        IntPtr id_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_;
        public unsafe void OnMetadata (global::Com.Google.Android.Exoplayer2.Metadata.Metadata? metadata)
        {
            // The descriptor names com/google/android/exoplayer2/metadata/Metadata; the lowercase
            // package segment must match the Java package exactly.
            if (id_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ == IntPtr.Zero)
                id_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ = JNIEnv.GetMethodID (class_ref, "onMetadata", "(Lcom/google/android/exoplayer2/metadata/Metadata;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_, __args);
        }

        /// <summary>
        /// Delegate cache for onPlayWhenReadyChanged; _JniMarshal_PPZI_V is a bool followed by an
        /// int.
        /// </summary>
        static Delegate cb_onPlayWhenReadyChanged_ZI;
#pragma warning disable 0169
        static Delegate GetOnPlayWhenReadyChanged_ZIHandler ()
        {
            if (cb_onPlayWhenReadyChanged_ZI == null)
                cb_onPlayWhenReadyChanged_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_OnPlayWhenReadyChanged_ZI);
            return cb_onPlayWhenReadyChanged_ZI;
        }

        /// <summary>
        /// Both values are primitives, so the receiver is the only handle resolved.
        /// </summary>
        static void n_OnPlayWhenReadyChanged_ZI (IntPtr jnienv, IntPtr native__this, bool playWhenReady, int reason)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPlayWhenReadyChanged (playWhenReady, reason);
        }
#pragma warning restore 0169

        IntPtr id_onPlayWhenReadyChanged_ZI;
        public unsafe void OnPlayWhenReadyChanged (bool playWhenReady, int reason)
        {
            // Descriptor (ZI)V: boolean first, then int. onPlayerStateChanged has the same shape
            // under a different method name.
            if (id_onPlayWhenReadyChanged_ZI == IntPtr.Zero)
                id_onPlayWhenReadyChanged_ZI = JNIEnv.GetMethodID (class_ref, "onPlayWhenReadyChanged", "(ZI)V");
            JValue* __args = stackalloc JValue [2];
            // For playWhenReady true and reason 2, slot 0 gets JNI true and slot 1 gets the int 2.
            __args [0] = new JValue (playWhenReady);
            __args [1] = new JValue (reason);
            JNIEnv.CallVoidMethod (this.Handle, id_onPlayWhenReadyChanged_ZI, __args);
        }

        /// <summary>
        /// Delegate cache for onPlaybackParametersChanged.
        /// </summary>
        static Delegate cb_onPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_;
#pragma warning disable 0169
        static Delegate GetOnPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_Handler ()
        {
            if (cb_onPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_ == null)
                cb_onPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_);
            return cb_onPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_;
        }

        static void n_OnPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playbackParameters)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the PlaybackParameters argument without taking ownership of its reference.
            global::Com.Google.Android.Exoplayer2.PlaybackParameters? playbackParameters = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (native_playbackParameters, JniHandleOwnership.DoNotTransfer);
            __this.OnPlaybackParametersChanged (playbackParameters);
        }
#pragma warning restore 0169

        IntPtr id_onPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_;
        public unsafe void OnPlaybackParametersChanged (global::Com.Google.Android.Exoplayer2.PlaybackParameters? playbackParameters)
        {
            // Resolved against the object's class with a descriptor taking one
            // com/google/android/exoplayer2/PlaybackParameters.
            if (id_onPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_ == IntPtr.Zero)
                id_onPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_ = JNIEnv.GetMethodID (class_ref, "onPlaybackParametersChanged", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V");
            JValue* __args = stackalloc JValue [1];
            // Null parameters become a Java null.
            __args [0] = new JValue (playbackParameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) playbackParameters).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_, __args);
        }

        /// <summary>
        /// Delegate cache for onPlaybackStateChanged. It shares the int-only marshal type with the
        /// session ID, suppression reason, position discontinuity and repeat mode callbacks.
        /// </summary>
        static Delegate cb_onPlaybackStateChanged_I;
#pragma warning disable 0169
        static Delegate GetOnPlaybackStateChanged_IHandler ()
        {
            if (cb_onPlaybackStateChanged_I == null)
                cb_onPlaybackStateChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPlaybackStateChanged_I);
            return cb_onPlaybackStateChanged_I;
        }

        /// <summary>
        /// playbackState is passed through as the raw int; this class does not check it against any
        /// set of states.
        /// </summary>
        static void n_OnPlaybackStateChanged_I (IntPtr jnienv, IntPtr native__this, int playbackState)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPlaybackStateChanged (playbackState);
        }
#pragma warning restore 0169

        IntPtr id_onPlaybackStateChanged_I;
        public unsafe void OnPlaybackStateChanged (int playbackState)
        {
            // Descriptor (I)V, looked up under the name onPlaybackStateChanged.
            if (id_onPlaybackStateChanged_I == IntPtr.Zero)
                id_onPlaybackStateChanged_I = JNIEnv.GetMethodID (class_ref, "onPlaybackStateChanged", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (playbackState);
            JNIEnv.CallVoidMethod (this.Handle, id_onPlaybackStateChanged_I, __args);
        }

        /// <summary>
        /// Delegate cache for onPlaybackSuppressionReasonChanged.
        /// </summary>
        static Delegate cb_onPlaybackSuppressionReasonChanged_I;
#pragma warning disable 0169
        static Delegate GetOnPlaybackSuppressionReasonChanged_IHandler ()
        {
            if (cb_onPlaybackSuppressionReasonChanged_I == null)
                cb_onPlaybackSuppressionReasonChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPlaybackSuppressionReasonChanged_I);
            return cb_onPlaybackSuppressionReasonChanged_I;
        }

        /// <summary>
        /// Forwards the int reason without interpreting it.
        /// </summary>
        static void n_OnPlaybackSuppressionReasonChanged_I (IntPtr jnienv, IntPtr native__this, int playbackSuppressionReason)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPlaybackSuppressionReasonChanged (playbackSuppressionReason);
        }
#pragma warning restore 0169

        IntPtr id_onPlaybackSuppressionReasonChanged_I;
        public unsafe void OnPlaybackSuppressionReasonChanged (int playbackSuppressionReason)
        {
            // Looked up once per invoker, and each invoker instance keeps its own copy of this ID.
            if (id_onPlaybackSuppressionReasonChanged_I == IntPtr.Zero)
                id_onPlaybackSuppressionReasonChanged_I = JNIEnv.GetMethodID (class_ref, "onPlaybackSuppressionReasonChanged", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (playbackSuppressionReason);
            JNIEnv.CallVoidMethod (this.Handle, id_onPlaybackSuppressionReasonChanged_I, __args);
        }

        /// <summary>
        /// Delegate cache for onPlayerError.
        /// </summary>
        static Delegate cb_onPlayerError_Lcom_google_android_exoplayer2_PlaybackException_;
#pragma warning disable 0169
        static Delegate GetOnPlayerError_Lcom_google_android_exoplayer2_PlaybackException_Handler ()
        {
            if (cb_onPlayerError_Lcom_google_android_exoplayer2_PlaybackException_ == null)
                cb_onPlayerError_Lcom_google_android_exoplayer2_PlaybackException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlayerError_Lcom_google_android_exoplayer2_PlaybackException_);
            return cb_onPlayerError_Lcom_google_android_exoplayer2_PlaybackException_;
        }

        static void n_OnPlayerError_Lcom_google_android_exoplayer2_PlaybackException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The PlaybackException argument is resolved to its managed wrapper and handed over as
            // an argument, not thrown.
            global::Com.Google.Android.Exoplayer2.PlaybackException? error = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackException> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayerError (error);
        }
#pragma warning restore 0169

        IntPtr id_onPlayerError_Lcom_google_android_exoplayer2_PlaybackException_;
        public unsafe void OnPlayerError (global::Com.Google.Android.Exoplayer2.PlaybackException? error)
        {
            // The descriptor takes com/google/android/exoplayer2/PlaybackException.
            if (id_onPlayerError_Lcom_google_android_exoplayer2_PlaybackException_ == IntPtr.Zero)
                id_onPlayerError_Lcom_google_android_exoplayer2_PlaybackException_ = JNIEnv.GetMethodID (class_ref, "onPlayerError", "(Lcom/google/android/exoplayer2/PlaybackException;)V");
            JValue* __args = stackalloc JValue [1];
            // The cast goes through Java.Lang.Throwable rather than Java.Lang.Object, because
            // PlaybackException is bound as a Throwable subclass.
            __args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onPlayerError_Lcom_google_android_exoplayer2_PlaybackException_, __args);
        }

        /// <summary>
        /// Delegate cache for onPlayerErrorChanged, which receives the same exception type as
        /// onPlayerError.
        /// </summary>
        static Delegate cb_onPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_;
#pragma warning disable 0169
        static Delegate GetOnPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_Handler ()
        {
            if (cb_onPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_ == null)
                cb_onPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_);
            return cb_onPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_;
        }

        static void n_OnPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A Java null error is forwarded as a null PlaybackException.
            global::Com.Google.Android.Exoplayer2.PlaybackException? error = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackException> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayerErrorChanged (error);
        }
#pragma warning restore 0169

        IntPtr id_onPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_;
        public unsafe void OnPlayerErrorChanged (global::Com.Google.Android.Exoplayer2.PlaybackException? error)
        {
            if (id_onPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_ == IntPtr.Zero)
                id_onPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_ = JNIEnv.GetMethodID (class_ref, "onPlayerErrorChanged", "(Lcom/google/android/exoplayer2/PlaybackException;)V");
            JValue* __args = stackalloc JValue [1];
            // Same Throwable cast as in OnPlayerError; a null error sends a zero handle.
            __args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_, __args);
        }

        /// <summary>
        /// Delegate cache for onPlayerStateChanged; its handler and n_ method are marked Obsolete.
        /// </summary>
        static Delegate cb_onPlayerStateChanged_ZI;
#pragma warning disable 0169
        [global::System.Obsolete]

        static Delegate GetOnPlayerStateChanged_ZIHandler ()
        {
            if (cb_onPlayerStateChanged_ZI == null)
                cb_onPlayerStateChanged_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_OnPlayerStateChanged_ZI);
            return cb_onPlayerStateChanged_ZI;
        }

        [global::System.Obsolete]

        static void n_OnPlayerStateChanged_ZI (IntPtr jnienv, IntPtr native__this, bool playWhenReady, int playbackState)
        {
            // Forwards playWhenReady and playbackState in Java order: boolean first, int second.
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPlayerStateChanged (playWhenReady, playbackState);
        }
#pragma warning restore 0169

        IntPtr id_onPlayerStateChanged_ZI;
        public unsafe void OnPlayerStateChanged (bool playWhenReady, int playbackState)
        {
            // (ZI)V is the same descriptor as onPlayWhenReadyChanged; only the name tells the two
            // apart.
            if (id_onPlayerStateChanged_ZI == IntPtr.Zero)
                id_onPlayerStateChanged_ZI = JNIEnv.GetMethodID (class_ref, "onPlayerStateChanged", "(ZI)V");
            JValue* __args = stackalloc JValue [2];
            // Slot 0 takes the boolean and slot 1 the playback state int.
            __args [0] = new JValue (playWhenReady);
            __args [1] = new JValue (playbackState);
            JNIEnv.CallVoidMethod (this.Handle, id_onPlayerStateChanged_ZI, __args);
        }

        /// <summary>
        /// Delegate cache for onPlaylistMetadataChanged.
        /// </summary>
        static Delegate cb_onPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_;
#pragma warning disable 0169
        static Delegate GetOnPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_Handler ()
        {
            if (cb_onPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ == null)
                cb_onPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_);
            return cb_onPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_;
        }

        static void n_OnPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaMetadata)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Carries a MediaMetadata, the same managed type as onMediaMetadataChanged, but
            // delivers it to a separate listener method.
            global::Com.Google.Android.Exoplayer2.MediaMetadata? mediaMetadata = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.MediaMetadata> (native_mediaMetadata, JniHandleOwnership.DoNotTransfer);
            __this.OnPlaylistMetadataChanged (mediaMetadata);
        }
#pragma warning restore 0169

        IntPtr id_onPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_;
        public unsafe void OnPlaylistMetadataChanged (global::Com.Google.Android.Exoplayer2.MediaMetadata? mediaMetadata)
        {
            // Same descriptor as onMediaMetadataChanged; only the method name differs.
            if (id_onPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ == IntPtr.Zero)
                id_onPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_ = JNIEnv.GetMethodID (class_ref, "onPlaylistMetadataChanged", "(Lcom/google/android/exoplayer2/MediaMetadata;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (mediaMetadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaMetadata).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_, __args);
        }

        /// <summary>
        /// Delegate cache for the single-int onPositionDiscontinuity callback; its handler and n_
        /// method are Obsolete.
        /// </summary>
        static Delegate cb_onPositionDiscontinuity_I;
#pragma warning disable 0169
        [global::System.Obsolete]

        static Delegate GetOnPositionDiscontinuity_IHandler ()
        {
            if (cb_onPositionDiscontinuity_I == null)
                cb_onPositionDiscontinuity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPositionDiscontinuity_I);
            return cb_onPositionDiscontinuity_I;
        }

        [global::System.Obsolete]

        static void n_OnPositionDiscontinuity_I (IntPtr jnienv, IntPtr native__this, int reason)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the int reason; this variant takes only the reason.
            __this.OnPositionDiscontinuity (reason);
        }
#pragma warning restore 0169

        IntPtr id_onPositionDiscontinuity_I;
        public unsafe void OnPositionDiscontinuity (int reason)
        {
            // GetMethodID picks an overload by descriptor, so only the (I)V variant of
            // onPositionDiscontinuity is bound here.
            if (id_onPositionDiscontinuity_I == IntPtr.Zero)
                id_onPositionDiscontinuity_I = JNIEnv.GetMethodID (class_ref, "onPositionDiscontinuity", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (reason);
            JNIEnv.CallVoidMethod (this.Handle, id_onPositionDiscontinuity_I, __args);
        }

        /// <summary>
        /// Delegate cache for onRenderedFirstFrame; _JniMarshal_PP_V has only the environment and
        /// receiver pointers.
        /// </summary>
        static Delegate cb_onRenderedFirstFrame;
#pragma warning disable 0169
        static Delegate GetOnRenderedFirstFrameHandler ()
        {
            if (cb_onRenderedFirstFrame == null)
                cb_onRenderedFirstFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRenderedFirstFrame);
            return cb_onRenderedFirstFrame;
        }

        /// <summary>
        /// There are no arguments to convert, so only the receiver is resolved.
        /// </summary>
        static void n_OnRenderedFirstFrame (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnRenderedFirstFrame ();
        }
#pragma warning restore 0169

        IntPtr id_onRenderedFirstFrame;
        public unsafe void OnRenderedFirstFrame ()
        {
            // Descriptor ()V: no parameters.
            if (id_onRenderedFirstFrame == IntPtr.Zero)
                id_onRenderedFirstFrame = JNIEnv.GetMethodID (class_ref, "onRenderedFirstFrame", "()V");
            // With no parameters there is no JValue buffer, and the CallVoidMethod overload
            // without an argument array is used.
            JNIEnv.CallVoidMethod (this.Handle, id_onRenderedFirstFrame);
        }

        /// <summary>
        /// Delegate cache for onRepeatModeChanged.
        /// </summary>
        static Delegate cb_onRepeatModeChanged_I;
#pragma warning disable 0169
        static Delegate GetOnRepeatModeChanged_IHandler ()
        {
            if (cb_onRepeatModeChanged_I == null)
                cb_onRepeatModeChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnRepeatModeChanged_I);
            return cb_onRepeatModeChanged_I;
        }

        /// <summary>
        /// repeatMode stays a raw int; no mapping to an enum happens here.
        /// </summary>
        static void n_OnRepeatModeChanged_I (IntPtr jnienv, IntPtr native__this, int repeatMode)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnRepeatModeChanged (repeatMode);
        }
#pragma warning restore 0169

        IntPtr id_onRepeatModeChanged_I;
        public unsafe void OnRepeatModeChanged (int repeatMode)
        {
            // The (I)V descriptor is looked up once per instance.
            if (id_onRepeatModeChanged_I == IntPtr.Zero)
                id_onRepeatModeChanged_I = JNIEnv.GetMethodID (class_ref, "onRepeatModeChanged", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (repeatMode);
            JNIEnv.CallVoidMethod (this.Handle, id_onRepeatModeChanged_I, __args);
        }

        /// <summary>
        /// Delegate cache for onSeekBackIncrementChanged, which is long-valued like the max-seek
        /// callback.
        /// </summary>
        static Delegate cb_onSeekBackIncrementChanged_J;
#pragma warning disable 0169
        static Delegate GetOnSeekBackIncrementChanged_JHandler ()
        {
            if (cb_onSeekBackIncrementChanged_J == null)
                cb_onSeekBackIncrementChanged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnSeekBackIncrementChanged_J);
            return cb_onSeekBackIncrementChanged_J;
        }

        /// <summary>
        /// Forwards the 64-bit value unchanged.
        /// </summary>
        static void n_OnSeekBackIncrementChanged_J (IntPtr jnienv, IntPtr native__this, long seekBackIncrementMs)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSeekBackIncrementChanged (seekBackIncrementMs);
        }
#pragma warning restore 0169

        IntPtr id_onSeekBackIncrementChanged_J;
        public unsafe void OnSeekBackIncrementChanged (long seekBackIncrementMs)
        {
            if (id_onSeekBackIncrementChanged_J == IntPtr.Zero)
                id_onSeekBackIncrementChanged_J = JNIEnv.GetMethodID (class_ref, "onSeekBackIncrementChanged", "(J)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (seekBackIncrementMs);
            JNIEnv.CallVoidMethod (this.Handle, id_onSeekBackIncrementChanged_J, __args);
        }

        /// <summary>
        /// Delegate cache for onSeekForwardIncrementChanged, which has the same long shape as the
        /// seek-back callback.
        /// </summary>
        static Delegate cb_onSeekForwardIncrementChanged_J;
#pragma warning disable 0169
        static Delegate GetOnSeekForwardIncrementChanged_JHandler ()
        {
            if (cb_onSeekForwardIncrementChanged_J == null)
                cb_onSeekForwardIncrementChanged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnSeekForwardIncrementChanged_J);
            return cb_onSeekForwardIncrementChanged_J;
        }

        /// <summary>
        /// Forwards seekForwardIncrementMs unchanged.
        /// </summary>
        static void n_OnSeekForwardIncrementChanged_J (IntPtr jnienv, IntPtr native__this, long seekForwardIncrementMs)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSeekForwardIncrementChanged (seekForwardIncrementMs);
        }
#pragma warning restore 0169

        IntPtr id_onSeekForwardIncrementChanged_J;
        public unsafe void OnSeekForwardIncrementChanged (long seekForwardIncrementMs)
        {
            if (id_onSeekForwardIncrementChanged_J == IntPtr.Zero)
                id_onSeekForwardIncrementChanged_J = JNIEnv.GetMethodID (class_ref, "onSeekForwardIncrementChanged", "(J)V");
            JValue* __args = stackalloc JValue [1];
            // Negative or very large longs pass through as they are; this layer applies no range
            // check.
            __args [0] = new JValue (seekForwardIncrementMs);
            JNIEnv.CallVoidMethod (this.Handle, id_onSeekForwardIncrementChanged_J, __args);
        }

        /// <summary>
        /// Delegate cache for onShuffleModeEnabledChanged.
        /// </summary>
        static Delegate cb_onShuffleModeEnabledChanged_Z;
#pragma warning disable 0169
        static Delegate GetOnShuffleModeEnabledChanged_ZHandler ()
        {
            if (cb_onShuffleModeEnabledChanged_Z == null)
                cb_onShuffleModeEnabledChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnShuffleModeEnabledChanged_Z);
            return cb_onShuffleModeEnabledChanged_Z;
        }

        /// <summary>
        /// Forwards the boolean flag.
        /// </summary>
        static void n_OnShuffleModeEnabledChanged_Z (IntPtr jnienv, IntPtr native__this, bool shuffleModeEnabled)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnShuffleModeEnabledChanged (shuffleModeEnabled);
        }
#pragma warning restore 0169

        IntPtr id_onShuffleModeEnabledChanged_Z;
        public unsafe void OnShuffleModeEnabledChanged (bool shuffleModeEnabled)
        {
            if (id_onShuffleModeEnabledChanged_Z == IntPtr.Zero)
                id_onShuffleModeEnabledChanged_Z = JNIEnv.GetMethodID (class_ref, "onShuffleModeEnabledChanged", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // The bool becomes a JNI boolean in slot 0.
            __args [0] = new JValue (shuffleModeEnabled);
            JNIEnv.CallVoidMethod (this.Handle, id_onShuffleModeEnabledChanged_Z, __args);
        }

        /// <summary>
        /// Delegate cache for onSkipSilenceEnabledChanged.
        /// </summary>
        static Delegate cb_onSkipSilenceEnabledChanged_Z;
#pragma warning disable 0169
        static Delegate GetOnSkipSilenceEnabledChanged_ZHandler ()
        {
            if (cb_onSkipSilenceEnabledChanged_Z == null)
                cb_onSkipSilenceEnabledChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnSkipSilenceEnabledChanged_Z);
            return cb_onSkipSilenceEnabledChanged_Z;
        }

        /// <summary>
        /// Forwards skipSilenceEnabled unchanged.
        /// </summary>
        static void n_OnSkipSilenceEnabledChanged_Z (IntPtr jnienv, IntPtr native__this, bool skipSilenceEnabled)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSkipSilenceEnabledChanged (skipSilenceEnabled);
        }
#pragma warning restore 0169

        IntPtr id_onSkipSilenceEnabledChanged_Z;
        public unsafe void OnSkipSilenceEnabledChanged (bool skipSilenceEnabled)
        {
            // (Z)V, looked up under the name onSkipSilenceEnabledChanged.
            if (id_onSkipSilenceEnabledChanged_Z == IntPtr.Zero)
                id_onSkipSilenceEnabledChanged_Z = JNIEnv.GetMethodID (class_ref, "onSkipSilenceEnabledChanged", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (skipSilenceEnabled);
            JNIEnv.CallVoidMethod (this.Handle, id_onSkipSilenceEnabledChanged_Z, __args);
        }

        /// <summary>
        /// Delegate cache for onSurfaceSizeChanged; _JniMarshal_PPII_V carries two ints.
        /// </summary>
        static Delegate cb_onSurfaceSizeChanged_II;
#pragma warning disable 0169
        static Delegate GetOnSurfaceSizeChanged_IIHandler ()
        {
            if (cb_onSurfaceSizeChanged_II == null)
                cb_onSurfaceSizeChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSurfaceSizeChanged_II);
            return cb_onSurfaceSizeChanged_II;
        }

        /// <summary>
        /// width and height are forwarded in that order. Swapped arguments would still type-check,
        /// so this order is the only thing keeping them straight.
        /// </summary>
        static void n_OnSurfaceSizeChanged_II (IntPtr jnienv, IntPtr native__this, int width, int height)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSurfaceSizeChanged (width, height);
        }
#pragma warning restore 0169

        IntPtr id_onSurfaceSizeChanged_II;
        public unsafe void OnSurfaceSizeChanged (int width, int height)
        {
            // Descriptor (II)V: two ints, width then height.
            if (id_onSurfaceSizeChanged_II == IntPtr.Zero)
                id_onSurfaceSizeChanged_II = JNIEnv.GetMethodID (class_ref, "onSurfaceSizeChanged", "(II)V");
            JValue* __args = stackalloc JValue [2];
            // For a 1920 by 1080 surface, slot 0 holds 1920 and slot 1 holds 1080. Zero or
            // negative values pass without checks.
            __args [0] = new JValue (width);
            __args [1] = new JValue (height);
            JNIEnv.CallVoidMethod (this.Handle, id_onSurfaceSizeChanged_II, __args);
        }

        /// <summary>
        /// Delegate cache for onTimelineChanged, which takes an object reference then an int, like
        /// onMediaItemTransition.
        /// </summary>
        static Delegate cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I;
#pragma warning disable 0169
        static Delegate GetOnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_IHandler ()
        {
            if (cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I == null)
                cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I);
            return cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I;
        }

        static void n_OnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I (IntPtr jnienv, IntPtr native__this, IntPtr native_timeline, int reason)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the Timeline handle; reason stays a raw int.
            global::Com.Google.Android.Exoplayer2.Timeline? timeline = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (native_timeline, JniHandleOwnership.DoNotTransfer);
            __this.OnTimelineChanged (timeline, reason);
        }
#pragma warning restore 0169

        IntPtr id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I;
        public unsafe void OnTimelineChanged (global::Com.Google.Android.Exoplayer2.Timeline? timeline, int reason)
        {
            // Descriptor (Lcom/google/android/exoplayer2/Timeline;I)V.
            if (id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I == IntPtr.Zero)
                id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I = JNIEnv.GetMethodID (class_ref, "onTimelineChanged", "(Lcom/google/android/exoplayer2/Timeline;I)V");
            JValue* __args = stackalloc JValue [2];
            // Slot 0 holds the timeline handle or zero, and slot 1 the reason.
            __args [0] = new JValue (timeline == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeline).Handle);
            __args [1] = new JValue (reason);
            JNIEnv.CallVoidMethod (this.Handle, id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_I, __args);
        }

        /// <summary>
        /// Delegate cache for onTrackSelectionParametersChanged.
        /// </summary>
        static Delegate cb_onTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_;
#pragma warning disable 0169
        static Delegate GetOnTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_Handler ()
        {
            if (cb_onTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_ == null)
                cb_onTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_);
            return cb_onTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_;
        }

        static void n_OnTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java trackselection package maps to the managed Trackselection namespace, which
            // capitalizes only the first letter.
            global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionParameters? parameters = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionParameters> (native_parameters, JniHandleOwnership.DoNotTransfer);
            __this.OnTrackSelectionParametersChanged (parameters);
        }
#pragma warning restore 0169

        IntPtr id_onTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_;
        public unsafe void OnTrackSelectionParametersChanged (global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionParameters? parameters)
        {
            // The descriptor uses the Java path
            // com/google/android/exoplayer2/trackselection/TrackSelectionParameters.
            if (id_onTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_ == IntPtr.Zero)
                id_onTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_ = JNIEnv.GetMethodID (class_ref, "onTrackSelectionParametersChanged", "(Lcom/google/android/exoplayer2/trackselection/TrackSelectionParameters;)V");
            JValue* __args = stackalloc JValue [1];
            // Null parameters become a Java null.
            __args [0] = new JValue (parameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_, __args);
        }

        /// <summary>
        /// Delegate cache for onTracksChanged.
        /// </summary>
        static Delegate cb_onTracksChanged_Lcom_google_android_exoplayer2_Tracks_;
#pragma warning disable 0169
        static Delegate GetOnTracksChanged_Lcom_google_android_exoplayer2_Tracks_Handler ()
        {
            if (cb_onTracksChanged_Lcom_google_android_exoplayer2_Tracks_ == null)
                cb_onTracksChanged_Lcom_google_android_exoplayer2_Tracks_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTracksChanged_Lcom_google_android_exoplayer2_Tracks_);
            return cb_onTracksChanged_Lcom_google_android_exoplayer2_Tracks_;
        }

        static void n_OnTracksChanged_Lcom_google_android_exoplayer2_Tracks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tracks)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the Tracks argument with DoNotTransfer.
            global::Com.Google.Android.Exoplayer2.Tracks? tracks = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Tracks> (native_tracks, JniHandleOwnership.DoNotTransfer);
            __this.OnTracksChanged (tracks);
        }
#pragma warning restore 0169

        IntPtr id_onTracksChanged_Lcom_google_android_exoplayer2_Tracks_;
        public unsafe void OnTracksChanged (global::Com.Google.Android.Exoplayer2.Tracks? tracks)
        {
            // The descriptor takes com/google/android/exoplayer2/Tracks.
            if (id_onTracksChanged_Lcom_google_android_exoplayer2_Tracks_ == IntPtr.Zero)
                id_onTracksChanged_Lcom_google_android_exoplayer2_Tracks_ = JNIEnv.GetMethodID (class_ref, "onTracksChanged", "(Lcom/google/android/exoplayer2/Tracks;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (tracks == null ? IntPtr.Zero : ((global::Java.Lang.Object) tracks).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onTracksChanged_Lcom_google_android_exoplayer2_Tracks_, __args);
        }

        /// <summary>
        /// Delegate cache for onVideoSizeChanged. The size arrives as an object here, unlike
        /// onSurfaceSizeChanged, which takes two ints.
        /// </summary>
        static Delegate cb_onVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_;
#pragma warning disable 0169
        static Delegate GetOnVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_Handler ()
        {
            if (cb_onVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_ == null)
                cb_onVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_);
            return cb_onVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_;
        }

        static void n_OnVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoSize)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the VideoSize wrapper from the video subpackage.
            global::Com.Google.Android.Exoplayer2.Video.VideoSize? videoSize = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Video.VideoSize> (native_videoSize, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoSizeChanged (videoSize);
        }
#pragma warning restore 0169

        IntPtr id_onVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_;
        public unsafe void OnVideoSizeChanged (global::Com.Google.Android.Exoplayer2.Video.VideoSize? videoSize)
        {
            // The descriptor names com/google/android/exoplayer2/video/VideoSize.
            if (id_onVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_ == IntPtr.Zero)
                id_onVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_ = JNIEnv.GetMethodID (class_ref, "onVideoSizeChanged", "(Lcom/google/android/exoplayer2/video/VideoSize;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (videoSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoSize).Handle);
            JNIEnv.CallVoidMethod (this.Handle, id_onVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_, __args);
        }

        /// <summary>
        /// Delegate cache for onVolumeChanged. _JniMarshal_PPF_V carries a float, the only
        /// float-valued callback in this class.
        /// </summary>
        static Delegate cb_onVolumeChanged_F;
#pragma warning disable 0169
        static Delegate GetOnVolumeChanged_FHandler ()
        {
            if (cb_onVolumeChanged_F == null)
                cb_onVolumeChanged_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_OnVolumeChanged_F);
            return cb_onVolumeChanged_F;
        }

        /// <summary>
        /// volume arrives as a 32-bit float, which is distinct from the int volume in
        /// onDeviceVolumeChanged.
        /// </summary>
        static void n_OnVolumeChanged_F (IntPtr jnienv, IntPtr native__this, float volume)
        {
            global::Com.Google.Android.Exoplayer2.IPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnVolumeChanged (volume);
        }
#pragma warning restore 0169

        IntPtr id_onVolumeChanged_F;
        public unsafe void OnVolumeChanged (float volume)
        {
            // (F)V, where F is the JNI code for float.
            if (id_onVolumeChanged_F == IntPtr.Zero)
                id_onVolumeChanged_F = JNIEnv.GetMethodID (class_ref, "onVolumeChanged", "(F)V");
            JValue* __args = stackalloc JValue [1];
            // For example, 0.5f is stored as the float 0.5 in slot 0, with no widening to double.
            __args [0] = new JValue (volume);
            JNIEnv.CallVoidMethod (this.Handle, id_onVolumeChanged_F, __args);
        }

        /// <summary>
        /// Handle of the Java Player$Listener interface class, taken from _members. Validate checks
        /// instances against it, while method lookups use class_ref instead.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Exposes _members to the Java.Interop base so member lookups for this peer use the
        /// Player$Listener type. The attributes hide it from debugger views and editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports class_ref, the wrapped object's runtime class, to the Java.Lang.Object base; it
        /// reads as zero after Dispose.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type recorded in _members, which is the invoker type passed to
        /// the XAPeerMembers constructor below.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Binds the JNI name of the interface to this invoker type. Static field initializers run
        /// before any static field is read, so java_class_ref finds _members ready during Validate
        /// even though it is declared last.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/google/android/exoplayer2/Player$Listener", typeof (IPlayerListenerInvoker));
    }
}
