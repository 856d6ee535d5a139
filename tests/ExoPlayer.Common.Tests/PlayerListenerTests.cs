using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using Xunit;

namespace ExoPlayer.Common.Tests;

public class PlayerListenerTests {

	/// <summary>
	/// A Java class with no methods implementing Player, so callbacks that take a Player get an
	/// object to pass.
	/// </summary>
	static readonly JavaClass javaPlayer = JavaVM.DefineClass ("test/listener/Player", "java/lang/Object",
			new [] { "com/google/android/exoplayer2/Player" }, new Dictionary<string, JavaMethod> ());

	/// <summary>
	/// Each Player.Listener method with its Java name and signature, as IPlayerListener registers it.
	/// </summary>
	static IEnumerable<(MethodInfo method, RegisterAttribute register)> Callbacks ()
	{
		// The ! assumes every method carries a RegisterAttribute; the tests below expect 35 of
		// them.
		return typeof (IPlayerListener).GetMethods ().Select (m => (m, m.GetCustomAttribute<RegisterAttribute> ()!));
	}

	/// <summary>
	/// Java values for a signature: primitives told apart by position, a new Java object of each
	/// parameter's class, and a Java null for onPlayerError's error.
	/// </summary>
	static object?[] JavaArguments (RegisterAttribute register)
	{
		var args = new List<object?> ();
		foreach (Match m in Regex.Matches (register.Signature!.Substring (1, register.Signature.IndexOf (')') - 1), @"L([^;]+);|[ZIJF]"))
			args.Add (m.Value switch {
				"Z" => true,
				"I" => 1080 + args.Count,
				"J" => 3000L + args.Count,
				"F" => 0.5f + args.Count,
				_ when register.Name == "onPlayerError" => null,
				_ when m.Groups [1].Value == "com/google/android/exoplayer2/Player" => JavaVM.New (javaPlayer.Name),
				_ => JavaVM.New (m.Groups [1].Value),
			});
		return args.ToArray ();
	}

	static object? Wrap (object? value, Type type)
	{
		if (value is not JavaObject javaObject)
			return value;
		// Picks the (handle, transfer) overload of GetObject and binds T to the parameter's type,
		// so each Java object becomes the binding type the method expects.
		var getObject = typeof (Java.Lang.Object).GetMethods ().Single (m => m.Name == "GetObject" && m.GetParameters ().Length == 2);
		return getObject.MakeGenericMethod (type).Invoke (null, new object [] { JavaVM.NewLocalRef (javaObject), JniHandleOwnership.TransferLocalRef });
	}

	[Fact]
	public void JavaCallbacksReachACSharpListenerAsBindingTypes ()
	{
		var listener = new RecordingListener ();
		var javaListener = JavaVM.Deref (listener.Handle)!;
		// Each callback is sent from Java to the listener's Java peer, then its last recorded call
		// is checked: objects must arrive as the parameter's type wrapping the same Java object,
		// primitives as equal values.
		foreach (var (method, register) in Callbacks ()) {
			var sent = JavaArguments (register);
			JavaVM.Call (javaListener, register.Name, register.Signature!, sent);

			var (name, received) = listener.Calls.Last ();
			Assert.Equal (method.Name, name);
			Assert.Equal (sent.Length, received.Length);
			for (int n = 0; n < sent.Length; n++) {
				if (sent [n] is JavaObject javaObject) {
					Assert.IsAssignableFrom (method.GetParameters () [n].ParameterType, received [n]);
					Assert.Same (javaObject, JavaVM.Deref (((IJavaObject) received [n]!).Handle));
				} else
					Assert.Equal (sent [n], received [n]);
			}
		}
		Assert.Equal (35, listener.Calls.Count);
		Assert.Null (listener.Calls.Single (c => c.name == nameof (IPlayerListener.OnPlayerError)).args [0]);

		// Once .NET has disposed it, a call from Java cannot reach the listener and fails; it is not
		// sent back to Java through an invoker.
		listener.Dispose ();
		Assert.Throws<MissingMethodException> (() => JavaVM.Call (javaListener, "onIsLoadingChanged", "(Z)V", true));
		Assert.Equal (35, listener.Calls.Count);
	}

	[Fact]
	public void DotNetCallsReachAJavaListenerInDescriptorOrder ()
	{
		var received = new List<(string name, object?[] args)> ();
		// Every callback becomes a Java method keyed "name.signature" that logs its Java name and
		// the arguments it got.
		JavaVM.DefineClass ("test/listener/JavaListener", "java/lang/Object", new [] { "com/google/android/exoplayer2/Player$Listener" },
				Callbacks ().ToDictionary (c => c.register.Name + "." + c.register.Signature, c => (JavaMethod) ((self, args) => {
					received.Add ((c.register.Name, args));
					return null;
				})));
		using var listener = Java.Lang.Object.GetObject<IPlayerListener> (JavaVM.NewLocalRef (JavaVM.New ("test/listener/JavaListener")), JniHandleOwnership.TransferLocalRef)!;

		foreach (var (method, register) in Callbacks ()) {
			var sent = JavaArguments (register);
			// Java objects are wrapped as each parameter's binding type before the call, and the
			// Java side must receive the original objects and primitives again.
			method.Invoke (listener, sent.Zip (method.GetParameters (), (value, parameter) => Wrap (value, parameter.ParameterType)).ToArray ());

			Assert.Equal (register.Name, received.Last ().name);
			Assert.Equal (sent, received.Last ().args);
		}
		Assert.Equal (35, received.Count);
	}

	[Fact]
	public void InvokerRefusesANonListenerAndFreesItsClassReferenceOnce ()
	{
		JavaVM.DefineClass ("test/listener/NotAListener", "java/lang/Object", new string [0], new Dictionary<string, JavaMethod> ());
		// A class that does not implement Player.Listener is refused, and the message gives both
		// class names in dotted form.
		var refused = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IPlayerListener> (
					JavaVM.NewLocalRef (JavaVM.New ("test/listener/NotAListener")), JniHandleOwnership.TransferLocalRef));
		Assert.Equal ("Unable to convert instance of type 'test.listener.NotAListener' to type 'com.google.android.exoplayer2.Player.Listener'.", refused.Message);

		var silent = JavaVM.DefineClass ("test/listener/SilentListener", "java/lang/Object",
				new [] { "com/google/android/exoplayer2/Player$Listener" }, new Dictionary<string, JavaMethod> ());
		var listener = Java.Lang.Object.GetObject<IPlayerListener> (JavaVM.NewLocalRef (JavaVM.New (silent.Name)), JniHandleOwnership.TransferLocalRef)!;
		// Wrapping the silent listener holds one global reference counted against its class;
		// disposing twice must bring that to 0, so the second Dispose releases nothing more.
		Assert.Equal (1, JavaVM.GlobalRefCount (silent));
		listener.Dispose ();
		listener.Dispose ();
		Assert.Equal (0, JavaVM.GlobalRefCount (silent));
	}
}
