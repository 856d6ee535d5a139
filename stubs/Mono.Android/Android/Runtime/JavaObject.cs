// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android):
// an object of the stand-in Java VM. .NET reaches it only through references (IntPtr keys).
using System.Collections.Generic;

namespace Android.Runtime {

	/// <summary>
	/// Stand-in only: the body of a method defined on the Java side. Object arguments and an object
	/// result are JavaObjects (or null); primitives are bool, int, long or float, as the signature says.
	/// </summary>
	public delegate object? JavaMethod (JavaObject self, object?[] args);

	/// <summary>
	/// Stand-in only: a Java object.
	/// </summary>
	public class JavaObject {

		readonly JavaClass? javaClass;

		internal JavaObject (JavaClass? javaClass)
		{
			this.javaClass = javaClass;
		}

		public JavaClass Class => javaClass ?? JavaVM.FindClass ("java/lang/Class");

		/// <summary>
		/// The .NET object that stands for this one, if any.
		/// </summary>
		internal object? Peer;

		/// <summary>
		/// The elements, when this is a java.util.List.
		/// </summary>
		internal List<JavaObject?>? Items;
	}
}
