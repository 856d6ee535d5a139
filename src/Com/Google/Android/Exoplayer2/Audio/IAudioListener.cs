using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace Com.Google.Android.Exoplayer2.Audio {

		/// <summary>
		///   <para>A listener for changes to audio configurations.</para>
		/// </summary>
		/// <java-name>com/google/android/exoplayer2/audio/AudioListener</java-name>
		[global::System.Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioListener", "", "Com.Google.Android.Exoplayer2.Audio.IAudioListenerInvoker")]
		
		public interface IAudioListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The method calls below look up their JNI method IDs through this table by their
			/// name-plus-signature keys.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/audio/AudioListener", typeof (IAudioListener), true);
			private static Delegate? cb_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_;
#pragma warning disable 0169

			/// <summary>
			/// Builds the JNI-callable delegate once and caches it for later lookups. The Register
			/// attribute on OnAudioAttributesChanged names this method, so renaming it breaks that
			/// binding.
			/// </summary>
			private static Delegate GetOnAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_Handler ()
			{
				if (cb_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_ is null)
					cb_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_);
				return cb_onAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_;
			}

			/// <summary>
			/// Entry point when Java calls into a managed implementation. DoNotTransfer borrows
			/// both JNI handles, so the wrappers take no ownership of those references.
			/// </summary>
			private static void n_OnAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioAttributes)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.IAudioListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var audioAttributes = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes> (native_audioAttributes, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAudioAttributesChanged (audioAttributes);
			}
#pragma warning restore 0169

			/// <summary>
			/// Name and signature must match the Java method exactly; the third part names the
			/// handler getter and the assembly holding this interface.
			/// </summary>
			[global::Android.Runtime.Register ("onAudioAttributesChanged", "(Lcom/google/android/exoplayer2/audio/AudioAttributes;)V", "GetOnAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioListener, ExoPlayer.Common")]
			unsafe void OnAudioAttributesChanged (global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes? audioAttributes)
			{
				// Java name plus JNI descriptor; must agree with the Register attribute above.
				const string __id = "onAudioAttributesChanged.(Lcom/google/android/exoplayer2/audio/AudioAttributes;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument is sent as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue ((audioAttributes == null) ? IntPtr.Zero : audioAttributes.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// handle is not released mid-call; finally covers a throwing call as well.
					global::System.GC.KeepAlive (audioAttributes);
				}
			}
			private static Delegate? cb_onAudioSessionIdChanged_I;
#pragma warning disable 0169

			private static Delegate GetOnAudioSessionIdChanged_IHandler ()
			{
				if (cb_onAudioSessionIdChanged_I is null)
					cb_onAudioSessionIdChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAudioSessionIdChanged_I);
				return cb_onAudioSessionIdChanged_I;
			}

			private static void n_OnAudioSessionIdChanged_I (IntPtr jnienv, IntPtr native__this, int audioSessionId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.IAudioListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAudioSessionIdChanged (audioSessionId);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("onAudioSessionIdChanged", "(I)V", "GetOnAudioSessionIdChanged_IHandler:Com.Google.Android.Exoplayer2.Audio.IAudioListener, ExoPlayer.Common")]
			unsafe void OnAudioSessionIdChanged (int audioSessionId)
			{
				const string __id = "onAudioSessionIdChanged.(I)V";
				// An int goes across by value with no handle, so no KeepAlive is needed here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (audioSessionId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			private static Delegate? cb_onSkipSilenceEnabledChanged_Z;
#pragma warning disable 0169

			private static Delegate GetOnSkipSilenceEnabledChanged_ZHandler ()
			{
				if (cb_onSkipSilenceEnabledChanged_Z is null)
					cb_onSkipSilenceEnabledChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnSkipSilenceEnabledChanged_Z);
				return cb_onSkipSilenceEnabledChanged_Z;
			}

			private static void n_OnSkipSilenceEnabledChanged_Z (IntPtr jnienv, IntPtr native__this, bool skipSilenceEnabled)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.IAudioListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSkipSilenceEnabledChanged (skipSilenceEnabled);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("onSkipSilenceEnabledChanged", "(Z)V", "GetOnSkipSilenceEnabledChanged_ZHandler:Com.Google.Android.Exoplayer2.Audio.IAudioListener, ExoPlayer.Common")]
			unsafe void OnSkipSilenceEnabledChanged (bool skipSilenceEnabled)
			{
				const string __id = "onSkipSilenceEnabledChanged.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (skipSilenceEnabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}


			private static Delegate? cb_onVolumeChanged_F;
#pragma warning disable 0169

			private static Delegate GetOnVolumeChanged_FHandler ()
			{
				if (cb_onVolumeChanged_F is null)
					cb_onVolumeChanged_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_OnVolumeChanged_F);
				return cb_onVolumeChanged_F;
			}

			private static void n_OnVolumeChanged_F (IntPtr jnienv, IntPtr native__this, float volume)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.IAudioListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnVolumeChanged (volume);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("onVolumeChanged", "(F)V", "GetOnVolumeChanged_FHandler:Com.Google.Android.Exoplayer2.Audio.IAudioListener, ExoPlayer.Common")]
			unsafe void OnVolumeChanged (float volume)
			{
				const string __id = "onVolumeChanged.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (volume);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	} // Com.Google.Android.Exoplayer2.Audio

#pragma warning restore 1591
