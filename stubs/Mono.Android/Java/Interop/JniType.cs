// Stand-in for the Android runtime's binding layer and Java VM (not the real Java.Interop).
using System;
using Android.Runtime;

namespace Java.Interop {

	public sealed class JniType {

		readonly string name;
		IntPtr class_ref;

		internal JniType (string name)
		{
			this.name = name;
		}

		/// <summary>
		/// A global reference to the class, looked up on first use and kept for the life of the process.
		/// </summary>
		public JniObjectReference PeerReference {
			get {
				if (class_ref == IntPtr.Zero)
					class_ref = JavaVM.NewReference (JavaVM.FindClass (name), global: true);
				return new JniObjectReference (class_ref);
			}
		}
	}
}
