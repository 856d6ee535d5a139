// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android):
// the JNI calls the bindings make, each landing on the stand-in VM's table.
using System;

namespace Android.Runtime {

	public static class JNIEnv {

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JavaVM.Deref (obj)!.Class.Is ((JavaClass) JavaVM.Deref (clazz)!);
		}

		/// <summary>
		/// The dotted name of the object's class, as java.lang.Class.getName gives it.
		/// </summary>
		public static string GetClassNameFromInstance (IntPtr obj)
		{
			return JavaVM.Deref (obj)!.Class.Name.Replace ('/', '.');
		}

		public static IntPtr GetObjectClass (IntPtr obj)
		{
			return JavaVM.NewReference (JavaVM.Deref (obj)!.Class, global: false);
		}

		public static IntPtr NewGlobalRef (IntPtr obj)
		{
			return JavaVM.NewReference (JavaVM.Deref (obj), global: true);
		}

		public static void DeleteGlobalRef (IntPtr reference)
		{
			JavaVM.DeleteReference (reference, global: true);
		}

		public static void DeleteLocalRef (IntPtr reference)
		{
			JavaVM.DeleteReference (reference, global: false);
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.GetMethodID (kls, name, signature);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			JavaVM.CallMethod (jobject, jmethod, parms);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			JavaVM.CallMethod (jobject, jmethod, null);
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return JavaVM.NewReference (JavaVM.CallMethod (jobject, jmethod, parms) as JavaObject, global: false);
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return JavaVM.NewReference (JavaVM.CallMethod (jobject, jmethod, null) as JavaObject, global: false);
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (int) JavaVM.CallMethod (jobject, jmethod, null)!;
		}

		/// <summary>
		/// A new local reference to the object's Java object, for a connector to return; null gives zero.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject? value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewReference (JavaVM.Deref (value.Handle), global: false);
		}
	}
}
