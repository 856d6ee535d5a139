// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android):
// a class of the stand-in Java VM, itself a Java object; calls on its instances are looked up here.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	/// <summary>
	/// Stand-in only: a Java class, defined on the Java side with method bodies, or made from a
	/// [Register]ed managed type, or the class of its own that a C# subclass of Java.Lang.Object gets.
	/// </summary>
	public sealed class JavaClass : JavaObject {

		readonly IDictionary<string, JavaMethod>? bodies;
		readonly Dictionary<string, JavaMethod?> resolved = new Dictionary<string, JavaMethod?> ();

		internal JavaClass (string name, JavaClass? super, JavaClass[] interfaces, bool isInterface, IDictionary<string, JavaMethod>? bodies, Type? managedType)
			: base (null)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
			IsInterface = isInterface;
			ManagedType = managedType;
			this.bodies = bodies;
		}

		public string Name { get; }

		internal JavaClass? Super { get; }

		internal JavaClass[] Interfaces { get; }

		internal bool IsInterface { get; }

		/// <summary>
		/// The C# type whose class this is; calls then go through its [Register] connectors.
		/// </summary>
		internal Type? ManagedType { get; }

		internal bool Is (JavaClass other)
		{
			if (this == other || (Super != null && Super.Is (other)))
				return true;
			foreach (var i in Interfaces)
				if (i.Is (other))
					return true;
			return false;
		}

		/// <summary>
		/// Virtual lookup by name and signature: this class, then its superclasses, each either by its
		/// Java bodies or by the connector of its C# type, then a default method of an interface.
		/// Null when nobody implements the method.
		/// </summary>
		internal JavaMethod? Resolve (string name, string signature)
		{
			string key = name + "." + signature;
			lock (resolved)
				if (resolved.TryGetValue (key, out var known))
					return known;
			JavaMethod? found = null;
			for (var c = this; c != null && found == null; c = c.Super) {
				if (c.bodies != null && c.bodies.TryGetValue (key, out var body))
					found = body;
				else if (c.ManagedType != null)
					found = JavaVM.Connector (c.ManagedType, name, signature);
			}
			found ??= Default (this, name, signature);
			lock (resolved)
				resolved [key] = found;
			return found;
		}

		static JavaMethod? Default (JavaClass c, string name, string signature)
		{
			if (c.IsInterface && JavaVM.DeclaresDefault (c.Name, name, signature))
				return (self, args) => null;
			foreach (var i in c.Interfaces)
				if (Default (i, name, signature) is JavaMethod method)
					return method;
			return c.Super == null ? null : Default (c.Super, name, signature);
		}
	}
}
