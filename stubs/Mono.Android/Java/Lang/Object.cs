// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android):
// the managed peer of a Java object, holding a global reference to it.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// Makes the Java object of this instance: a C# subclass gets a Java class of its own, whose
		/// calls come back to it through the connectors its [Register] members name.
		/// </summary>
		public Object ()
		{
			Handle = JavaVM.NewPeerObject (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = JavaVM.TakeReference (this, handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => GetType ();

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return JavaVM.GetObject<T> (handle, transfer);
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return JavaVM.GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Deletes the global reference once; a later call finds Handle zero and does nothing.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			JavaVM.ReleaseReference (this, Handle);
			Handle = IntPtr.Zero;
		}
	}
}
