/*
 * Lets .NET code call a Java object that implements
 * com.google.android.exoplayer2.audio.AudioListener through IAudioListener. The constructor runs
 * Validate inside the base-constructor call, so an object whose class does not implement
 * AudioListener is refused with an InvalidCastException naming both types before any wrapper
 * exists. JniPeerMembers and ThresholdType both come from the single static _members bound to the
 * AudioListener class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Audio {

	/// <summary>
	/// Wraps a Java object that implements AudioListener; the interface's default methods then call it.
	/// </summary>
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioListener", DoNotGenerateAcw=true)]
	internal partial class IAudioListenerInvoker : global::Java.Lang.Object, IAudioListener {

		/// <summary>
		/// Created once for the type and shared by every instance; java_class_ref reads the class
		/// handle from it for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/audio/AudioListener", typeof (IAudioListenerInvoker));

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
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IAudioListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.audio.AudioListener"));
			return handle;
		}
	}
}
