// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android):
// converts between a java.util.List and a .NET list of binding objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	public class JavaList<T> where T : class, IJavaObject {

		/// <summary>
		/// The elements of a java.util.List, each as GetObject gives it; a zero handle gives null.
		/// </summary>
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = JavaVM.Deref (handle);
			if (list == null)
				return null;
			var items = JavaVM.ListItems (list).Select (item => JavaVM.GetObject<T> (JavaVM.NewLocalRef (item), JniHandleOwnership.TransferLocalRef)!).ToList ();
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return items;
		}

		/// <summary>
		/// A local reference to a new java.util.List of the items' Java objects; null gives zero.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			return JavaVM.NewLocalRef (JavaVM.NewList (items.Select (item => JavaVM.Deref (item == null ? IntPtr.Zero : item.Handle)).ToArray ()));
		}
	}
}
