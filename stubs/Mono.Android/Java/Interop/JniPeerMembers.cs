// Stand-in for the Android runtime's binding layer and Java VM (not the real Java.Interop).
using System;
using Android.Runtime;

namespace Java.Interop {

	public class JniPeerMembers {

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods ();
		}

		public JniType JniPeerType { get; }

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		/// <summary>
		/// Calls on an instance, named "name.signature" and dispatched on the object's own class.
		/// </summary>
		public sealed class JniInstanceMethods {

			internal JniInstanceMethods ()
			{
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Invoke (encodedMember, self, parameters);
			}

			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JavaVM.NewReference (Invoke (encodedMember, self, parameters) as JavaObject, global: false));
			}

			static unsafe object? Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				int dot = encodedMember.IndexOf ('.');
				string name = encodedMember.Substring (0, dot), signature = encodedMember.Substring (dot + 1);
				return JavaVM.Invoke (JavaVM.Deref (self.PeerReference.Handle)!, name, signature, JavaVM.ReadArguments ((JValue*) parameters, signature));
			}
		}
	}
}
