// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android):
// a Java throwable, bound as a System.Exception with the same peer handling as Java.Lang.Object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = JavaVM.TakeReference (this, handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			JavaVM.ReleaseReference (this, Handle);
			Handle = IntPtr.Zero;
		}
	}
}
