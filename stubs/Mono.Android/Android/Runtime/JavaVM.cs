// Stand-in for the Android runtime's binding layer and Java VM (not the real Mono.Android):
// the one table of Java objects, classes and references, virtual calls in both directions, and
// the choice of wrapper that GetObject makes. Members marked "stand-in only" play the Java side.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {

	public static class JavaVM {

		static readonly object gate = new object ();
		static long lastKey = 0x1000;
		static readonly Dictionary<IntPtr, (JavaObject target, bool global)> references = new Dictionary<IntPtr, (JavaObject, bool)> ();
		static readonly Dictionary<IntPtr, (string name, string signature)> methods = new Dictionary<IntPtr, (string, string)> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> ownClasses = new Dictionary<Type, JavaClass> ();
		static readonly Dictionary<(Type, string), Delegate> handlers = new Dictionary<(Type, string), Delegate> ();
		static Dictionary<string, List<Type>>? registered;
		static int registeredFrom;

		/// <summary>
		/// Stand-in only: defines a Java class with method bodies keyed "name.signature".
		/// </summary>
		public static JavaClass DefineClass (string name, string superName, string[] interfaceNames, IDictionary<string, JavaMethod> bodies)
		{
			lock (gate) {
				if (classes.ContainsKey (name))
					throw new InvalidOperationException ($"class {name} is already defined");
				return classes [name] = new JavaClass (name, FindClass (superName), interfaceNames.Select (FindClass).ToArray (), false, bodies, null);
			}
		}

		/// <summary>
		/// Stand-in only: a new Java object of the named class.
		/// </summary>
		public static JavaObject New (string className)
		{
			var javaClass = FindClass (className);
			if (javaClass.IsInterface)
				throw new InvalidOperationException ($"java.lang.InstantiationException: {className}");
			return new JavaObject (javaClass);
		}

		/// <summary>
		/// Stand-in only: calls a method on a Java object as Java would, virtually.
		/// </summary>
		public static object? Call (JavaObject target, string name, string signature, params object?[] args)
		{
			var kinds = ParameterKinds (signature);
			if (kinds.Count != args.Length)
				throw new ArgumentException ($"{name}{signature} takes {kinds.Count} arguments, not {args.Length}");
			var values = new object? [args.Length];
			for (int n = 0; n < args.Length; n++)
				values [n] = kinds [n] switch {
					'Z' => Convert.ToBoolean (args [n]),
					'I' => Convert.ToInt32 (args [n]),
					'J' => Convert.ToInt64 (args [n]),
					'F' => Convert.ToSingle (args [n]),
					'L' => (JavaObject?) args [n],
					_ => throw new NotSupportedException ($"argument kind {kinds [n]}"),
				};
			return Invoke (target, name, signature, values);
		}

		/// <summary>
		/// Stand-in only: a new local reference, to hand a Java object to .NET.
		/// </summary>
		public static IntPtr NewLocalRef (JavaObject? target)
		{
			return NewReference (target, global: false);
		}

		/// <summary>
		/// Stand-in only: the Java object that a live reference points to; zero gives null.
		/// </summary>
		public static JavaObject? Deref (IntPtr reference)
		{
			if (reference == IntPtr.Zero)
				return null;
			lock (gate) {
				if (!references.TryGetValue (reference, out var entry))
					throw new InvalidOperationException ($"JNI reference 0x{reference:x} is deleted or was never made");
				return entry.target;
			}
		}

		/// <summary>
		/// Stand-in only: a new java.util.List holding the given objects.
		/// </summary>
		public static JavaObject NewList (params JavaObject?[] items)
		{
			return new JavaObject (FindClass ("java/util/ArrayList")) { Items = new List<JavaObject?> (items) };
		}

		/// <summary>
		/// Stand-in only: the elements of a java.util.List.
		/// </summary>
		public static IReadOnlyList<JavaObject?> ListItems (JavaObject list)
		{
			return list.Items ?? throw new InvalidCastException ($"{list.Class.Name} is not a java.util.List");
		}

		/// <summary>
		/// Stand-in only: how many live global references point to the object.
		/// </summary>
		public static int GlobalRefCount (JavaObject target)
		{
			lock (gate)
				return references.Values.Count (r => r.global && r.target == target);
		}

		internal static IntPtr NewReference (JavaObject? target, bool global)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				var key = new IntPtr (++lastKey);
				references [key] = (target, global);
				return key;
			}
		}

		internal static void DeleteReference (IntPtr reference, bool global)
		{
			if (reference == IntPtr.Zero)
				return;
			lock (gate) {
				if (!references.TryGetValue (reference, out var entry) || entry.global != global)
					throw new InvalidOperationException ($"JNI reference 0x{reference:x} is not a live {(global ? "global" : "local")} reference");
				references.Remove (reference);
			}
		}

		internal static JavaClass FindClass (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var known))
					return known;
				var javaClass = name switch {
					"java/lang/Class" => new JavaClass (name, FindClass ("java/lang/Object"), new JavaClass [0], false, null, null),
					"java/util/List" => new JavaClass (name, null, new JavaClass [0], true, null, null),
					"java/util/ArrayList" => new JavaClass (name, FindClass ("java/lang/Object"), new [] { FindClass ("java/util/List") }, false, null, null),
					_ => FromRegisteredType (name),
				};
				return classes [name] = javaClass;
			}
		}

		static JavaClass FromRegisteredType (string name)
		{
			var type = RegisteredTypes (name).FirstOrDefault () ?? throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {name}");
			var super = type.IsInterface || type == typeof (Java.Lang.Object) ? null : ClassOf (type.BaseType!);
			return new JavaClass (name, super, InterfacesOf (type), type.IsInterface, null, null);
		}

		/// <summary>
		/// The class of a managed type: its [Register]ed one, or for a C# subclass a class of its own.
		/// </summary>
		static JavaClass ClassOf (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return FindClass (register.Name);
			if (!typeof (IJavaObject).IsAssignableFrom (type))
				return FindClass ("java/lang/Object");
			lock (gate) {
				if (!ownClasses.TryGetValue (type, out var own))
					ownClasses [type] = own = new JavaClass ("mono/" + type.FullName!.Replace ('.', '/').Replace ('+', '_'), ClassOf (type.BaseType!), InterfacesOf (type), false, null, type);
				return own;
			}
		}

		static JavaClass[] InterfacesOf (Type type)
		{
			return type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).OfType<string> ().Select (FindClass).ToArray ();
		}

		/// <summary>
		/// The managed types [Register]ed under a Java name: interfaces first, then base types before
		/// the types derived from them.
		/// </summary>
		static IReadOnlyList<Type> RegisteredTypes (string name)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (gate) {
				if (registered == null || registeredFrom != assemblies.Length) {
					registered = assemblies
						.Where (a => !a.IsDynamic && (a == typeof (JavaVM).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
						.SelectMany (TypesOf)
						.Select (t => (type: t, register: t.GetCustomAttribute<RegisterAttribute> (false)))
						.Where (p => p.register != null)
						.GroupBy (p => p.register!.Name, p => p.type)
						.ToDictionary (g => g.Key, g => g.OrderBy (t => t.IsInterface ? 0 : 1).ThenBy (Depth).ToList ());
					registeredFrom = assemblies.Length;
				}
				return registered.TryGetValue (name, out var types) ? types : new List<Type> ();
			}
		}

		static IEnumerable<Type> TypesOf (Assembly assembly)
		{
			try {
				return assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.OfType<Type> ();
			}
		}

		static int Depth (Type type)
		{
			int depth = 0;
			for (var b = type.BaseType; b != null; b = b.BaseType)
				depth++;
			return depth;
		}

		/// <summary>
		/// The call of a Java method on a C# type's class: the [Register (name, signature, connector)]
		/// member that the type implements, on its base classes or interfaces. An interface member
		/// that the type leaves to the interface's own body does not count: Java's default runs.
		/// </summary>
		internal static JavaMethod? Connector (Type type, string name, string signature)
		{
			var members = Enumerable.Empty<MethodInfo> ();
			for (var t = type; t != null; t = t.BaseType)
				members = members.Concat (t.GetMethods (declared));
			foreach (var i in type.GetInterfaces ()) {
				var map = type.GetInterfaceMap (i);
				members = members.Concat (map.InterfaceMethods.Where ((m, n) => map.TargetMethods [n]?.DeclaringType?.IsInterface != true));
			}
			foreach (var member in members) {
				var register = member.GetCustomAttribute<RegisterAttribute> (false);
				if (register == null || register.Name != name || register.Signature != signature || register.Connector == null)
					continue;
				var parts = register.Connector.Split (':', 2);
				var declaring = parts.Length == 2 ? Type.GetType (parts [1], throwOnError: true)! : member.DeclaringType!;
				var handler = Handler (declaring, parts [0]);
				var kinds = ParameterKinds (signature);
				bool returnsObject = ReturnKind (signature) == 'L';
				return (self, args) => CallConnector (handler, self, args, kinds, returnsObject);
			}
			return null;
		}

		const BindingFlags declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// Whether a bound interface declares the method with a body, which stands for Java's default
		/// method of that interface; the defaults of the bound interfaces do nothing.
		/// </summary>
		internal static bool DeclaresDefault (string interfaceName, string name, string signature)
		{
			return RegisteredTypes (interfaceName).Where (t => t.IsInterface).SelectMany (t => t.GetMethods (declared))
				.Select (m => (m, register: m.GetCustomAttribute<RegisterAttribute> (false)))
				.Any (p => !p.m.IsAbstract && p.register?.Name == name && p.register.Signature == signature);
		}

		/// <summary>
		/// Calls the connector's Get…Handler once and keeps the delegate it gives.
		/// </summary>
		static Delegate Handler (Type declaring, string getter)
		{
			lock (gate) {
				if (!handlers.TryGetValue ((declaring, getter), out var handler)) {
					var method = declaring.GetMethod (getter, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
						?? throw new MissingMethodException (declaring.FullName, getter);
					handlers [(declaring, getter)] = handler = (Delegate) method.Invoke (null, null)!;
				}
				return handler;
			}
		}

		/// <summary>
		/// Invokes an n_… delegate as the native frame of a Java call would: with local references to
		/// the object and to each object argument, deleted when the call returns.
		/// </summary>
		static object? CallConnector (Delegate handler, JavaObject self, object?[] args, List<char> kinds, bool returnsObject)
		{
			var frame = new List<IntPtr> ();
			IntPtr Local (JavaObject? target)
			{
				var reference = NewReference (target, global: false);
				if (reference != IntPtr.Zero)
					frame.Add (reference);
				return reference;
			}
			var values = new object? [args.Length + 2];
			values [0] = IntPtr.Zero; // the JNIEnv*, which the stand-in has none of
			values [1] = Local (self);
			for (int n = 0; n < args.Length; n++)
				values [n + 2] = kinds [n] == 'L' ? Local ((JavaObject?) args [n]) : args [n];
			try {
				var result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
				if (!returnsObject)
					return result;
				var returned = (IntPtr) result!;
				var target = Deref (returned);
				DeleteReference (returned, global: false);
				return target;
			} finally {
				foreach (var reference in frame)
					DeleteReference (reference, global: false);
			}
		}

		internal static object? Invoke (JavaObject self, string name, string signature, object?[] args)
		{
			var method = self.Class.Resolve (name, signature)
				?? throw new MissingMethodException ($"java.lang.AbstractMethodError: {self.Class.Name}.{name}{signature} has no implementation");
			return method (self, args);
		}

		internal static IntPtr GetMethodID (IntPtr clazz, string name, string signature)
		{
			var javaClass = Deref (clazz) as JavaClass ?? throw new ArgumentException ($"0x{clazz:x} is not a class reference");
			if (javaClass.Resolve (name, signature) == null)
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: {javaClass.Name}.{name}{signature}");
			lock (gate) {
				var id = new IntPtr (++lastKey);
				methods [id] = (name, signature);
				return id;
			}
		}

		internal static unsafe object? CallMethod (IntPtr obj, IntPtr methodID, JValue* args)
		{
			(string name, string signature) method;
			lock (gate)
				method = methods [methodID];
			var self = Deref (obj) ?? throw new NullReferenceException ("java.lang.NullPointerException");
			return Invoke (self, method.name, method.signature, ReadArguments (args, method.signature));
		}

		internal static unsafe object?[] ReadArguments (JValue* args, string signature)
		{
			var kinds = ParameterKinds (signature);
			var values = new object? [kinds.Count];
			for (int n = 0; n < kinds.Count; n++)
				values [n] = kinds [n] switch {
					'Z' => args [n].z,
					'I' => args [n].i,
					'J' => args [n].j,
					'F' => args [n].f,
					'L' => Deref (args [n].l),
					_ => throw new NotSupportedException ($"argument kind {kinds [n]}"),
				};
			return values;
		}

		/// <summary>
		/// One letter per parameter of a JNI signature: its primitive letter, or L for any object or array.
		/// </summary>
		static List<char> ParameterKinds (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; signature [i] != ')'; )
				kinds.Add (Kind (signature, ref i));
			return kinds;
		}

		static char ReturnKind (string signature)
		{
			int i = signature.IndexOf (')') + 1;
			return Kind (signature, ref i);
		}

		static char Kind (string signature, ref int i)
		{
			char c = signature [i];
			if (c == '[') {
				i++;
				Kind (signature, ref i);
				return 'L';
			}
			if (c == 'L') {
				i = signature.IndexOf (';', i) + 1;
				return 'L';
			}
			i++;
			return c;
		}

		internal static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			var target = Deref (handle);
			if (target == null)
				return null;
			if (target.Peer is T peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteReference (handle, global: false);
				return peer;
			}
			var wrapper = WrapperType (target.Class, typeof (T));
			return (T) Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
					null, new object [] { handle, transfer }, null)!;
		}

		/// <summary>
		/// The C# type whose class the object's class is, or the most derived [Register]ed type of
		/// that class, that is assignable to the wanted type; else the wanted type's invoker.
		/// </summary>
		static Type WrapperType (JavaClass javaClass, Type wanted)
		{
			for (var c = javaClass; c != null; c = c.Super)
				foreach (var type in c.ManagedType != null ? new [] { c.ManagedType } : RegisteredTypes (c.Name))
					if (!type.IsAbstract && wanted.IsAssignableFrom (type))
						return type;
			string? invoker = wanted.IsInterface ? wanted.GetCustomAttribute<RegisterAttribute> (false)?.Connector
				: wanted.IsAbstract ? wanted.FullName + "Invoker" : null;
			return (invoker == null ? null : wanted.Assembly.GetType (invoker))
				?? throw new InvalidCastException ($"Unable to convert instance of type '{javaClass.Name.Replace ('/', '.')}' to type '{wanted.FullName}'.");
		}

		/// <summary>
		/// The global reference a new peer holds: a new one to the same object, taking over the
		/// caller's local reference when told to. The first peer of an object becomes its peer.
		/// </summary>
		internal static IntPtr TakeReference (object peer, IntPtr handle, JniHandleOwnership transfer)
		{
			var target = Deref (handle);
			if (target == null)
				return IntPtr.Zero;
			var global = NewReference (target, global: true);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteReference (handle, global: false);
			lock (gate)
				target.Peer ??= peer;
			return global;
		}

		internal static void ReleaseReference (object peer, IntPtr handle)
		{
			var target = Deref (handle)!;
			lock (gate)
				if (target.Peer == peer)
					target.Peer = null;
			DeleteReference (handle, global: true);
		}

		/// <summary>
		/// The Java object of a C# object made with Java.Lang.Object's () constructor.
		/// </summary>
		internal static IntPtr NewPeerObject (object peer)
		{
			return NewReference (new JavaObject (ClassOf (peer.GetType ())) { Peer = peer }, global: true);
		}
	}
}
