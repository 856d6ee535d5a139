using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Util;
using Com.Google.Android.Exoplayer2.Video;
using Xunit;

namespace ExoPlayer.Common.Tests;

public class FrameProcessorTests {

	/// <summary>
	/// JNI signature of create, used both as a method key and for calling it from Java; its six
	/// parameters are context, listener, list of effects, debug view provider, color info and a
	/// boolean.
	/// </summary>
	const string Create = "(Landroid/content/Context;Lcom/google/android/exoplayer2/util/FrameProcessor$Listener;Ljava/util/List;Lcom/google/android/exoplayer2/util/DebugViewProvider;Lcom/google/android/exoplayer2/video/ColorInfo;Z)Lcom/google/android/exoplayer2/util/FrameProcessor;";

	/// <summary>
	/// Java classes with no methods that implement Effect and DebugViewProvider, so instances can
	/// be made and passed; being static, they are defined once for the test class.
	/// </summary>
	static readonly JavaClass javaEffect = JavaVM.DefineClass ("test/frame/Effect", "java/lang/Object",
			new [] { "com/google/android/exoplayer2/util/Effect" }, new Dictionary<string, JavaMethod> ());
	static readonly JavaClass javaDebugViewProvider = JavaVM.DefineClass ("test/frame/DebugViewProvider", "java/lang/Object",
			new [] { "com/google/android/exoplayer2/util/DebugViewProvider" }, new Dictionary<string, JavaMethod> ());

	/// <summary>
	/// Gives GetObject a new local reference with TransferLocalRef, so the wrapper takes over that
	/// reference while the caller's JavaObject stays as it was.
	/// </summary>
	static T Wrap<T> (JavaObject javaObject) where T : class, IJavaObject
	{
		return Java.Lang.Object.GetObject<T> (JavaVM.NewLocalRef (javaObject), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Maps a wrapper back to the Java object its handle names; a null value passes a zero handle
	/// to Deref.
	/// </summary>
	static JavaObject? JavaOf (IJavaObject? value) => JavaVM.Deref (value?.Handle ?? default);

	/// <summary>
	/// A C# frame processor listener that records each callback it receives.
	/// </summary>
	class Listener : Java.Lang.Object, IFrameProcessorListener {
		/// <summary>
		/// Keeps callbacks in arrival order: a marker string for the end, the exception itself, the
		/// time as a long and the size as a tuple.
		/// </summary>
		public readonly List<object?> Calls = new ();
		public void OnFrameProcessingEnded () => Calls.Add ("ended");
		public void OnFrameProcessingError (FrameProcessingException exception) => Calls.Add (exception);
		public void OnOutputFrameAvailable (long presentationTimeUs) => Calls.Add (presentationTimeUs);
		public void OnOutputSizeChanged (int width, int height) => Calls.Add ((width, height));
	}

	[Fact]
	public void DotNetDrivesAJavaFactoryAndProcessorAndItsListenerHearsBack ()
	{
		var java = new List<(string name, object?[] args)> ();
		JavaObject? javaListener = null;
		var surface = JavaVM.New ("android/view/Surface");
		int pending = 0;
		// Builds a Java method that logs its name and arguments in java, then returns what then
		// gives, or null when there is no then.
		JavaMethod Record (string name, System.Func<object?[], object?>? then = null) => (self, args) => {
			java.Add ((name, args));
			return then?.Invoke (args);
		};
		// registerInputFrame bumps pending, which getPendingInputFrameCount then reports;
		// releaseOutputFrame and signalEndOfInput call back the listener that create captured, so
		// they only work once create has run.
		JavaVM.DefineClass ("test/frame/JavaProcessor", "java/lang/Object", new [] { "com/google/android/exoplayer2/util/FrameProcessor" }, new Dictionary<string, JavaMethod> {
			["getInputSurface.()Landroid/view/Surface;"] = Record ("getInputSurface", _ => surface),
			["getPendingInputFrameCount.()I"] = Record ("getPendingInputFrameCount", _ => pending),
			["registerInputFrame.()V"] = Record ("registerInputFrame", _ => pending++),
			["setInputFrameInfo.(Lcom/google/android/exoplayer2/util/FrameInfo;)V"] = Record ("setInputFrameInfo"),
			["setOutputSurfaceInfo.(Lcom/google/android/exoplayer2/util/SurfaceInfo;)V"] = Record ("setOutputSurfaceInfo"),
			["releaseOutputFrame.(J)V"] = Record ("releaseOutputFrame", args => JavaVM.Call (javaListener!, "onOutputFrameAvailable", "(J)V", args [0])),
			["signalEndOfInput.()V"] = Record ("signalEndOfInput", _ => {
				// The error is sent before the end notice, which gives listener.Calls its last two
				// entries in that order.
				JavaVM.Call (javaListener!, "onFrameProcessingError", "(Lcom/google/android/exoplayer2/util/FrameProcessingException;)V", JavaVM.New ("com/google/android/exoplayer2/util/FrameProcessingException"));
				return JavaVM.Call (javaListener!, "onFrameProcessingEnded", "()V");
			}),
			["release.()V"] = Record ("release"),
		});
		JavaVM.DefineClass ("test/frame/JavaFactory", "java/lang/Object", new [] { "com/google/android/exoplayer2/util/FrameProcessor$Factory" }, new Dictionary<string, JavaMethod> {
			["create." + Create] = Record ("create", args => {
				// args[1] is the Java peer of the C# Listener; the size callback here becomes
				// listener.Calls[0] as (1920, 1080).
				javaListener = (JavaObject) args [1]!;
				JavaVM.Call (javaListener, "onOutputSizeChanged", "(II)V", 1920, 1080);
				return JavaVM.New ("test/frame/JavaProcessor");
			}),
		});
		var context = Wrap<global::Android.Content.Context> (JavaVM.New ("android/content/Context"));
		var effects = new List<IEffect> { Wrap<IEffect> (JavaVM.New (javaEffect.Name)), Wrap<IEffect> (JavaVM.New (javaEffect.Name)) };
		var debugViewProvider = Wrap<IDebugViewProvider> (JavaVM.New (javaDebugViewProvider.Name));
		var colorInfo = Wrap<ColorInfo> (JavaVM.New ("com/google/android/exoplayer2/video/ColorInfo"));
		var frameInfo = Wrap<FrameInfo> (JavaVM.New ("com/google/android/exoplayer2/util/FrameInfo"));
		var surfaceInfo = Wrap<SurfaceInfo> (JavaVM.New ("com/google/android/exoplayer2/util/SurfaceInfo"));
		var listener = new Listener ();
		var factory = Wrap<IFrameProcessorFactory> (JavaVM.New ("test/frame/JavaFactory"));

		var processor = factory.Create (context, listener, effects, debugViewProvider, colorInfo, true);
		// Only create is logged so far; the size callback went to the C# listener, not through
		// Record.
		var create = java.Single ().args;
		// The effects list crosses as a new Java list object, so its slot is blanked here and its
		// items are checked in order on the next line.
		Assert.Equal (new object? [] { JavaOf (context), JavaOf (listener), null, JavaOf (debugViewProvider), JavaOf (colorInfo), true }, create.Select ((a, n) => n == 2 ? null : a));
		Assert.Equal (effects.Select (JavaOf), JavaVM.ListItems ((JavaObject) create [2]!));
		Assert.Equal ("test/frame/JavaProcessor", JavaOf (processor)!.Class.Name);

		processor.RegisterInputFrame ();
		processor.RegisterInputFrame ();
		processor.SetInputFrameInfo (frameInfo);
		// Two registerInputFrame calls put pending at 2, read back through the property's Java
		// getter.
		Assert.Equal (2, processor.PendingInputFrameCount);
		Assert.Same (surface, JavaOf (processor.InputSurface));
		processor.SetOutputSurfaceInfo (surfaceInfo);
		processor.ReleaseOutputFrame (123456789L);
		processor.SignalEndOfInput ();
		processor.Release ();
		// Ten Java entries in call order; by index, 3 is setInputFrameInfo, 6 setOutputSurfaceInfo
		// and 7 releaseOutputFrame, whose arguments the next lines check.
		Assert.Equal (new [] { "create", "registerInputFrame", "registerInputFrame", "setInputFrameInfo", "getPendingInputFrameCount",
				"getInputSurface", "setOutputSurfaceInfo", "releaseOutputFrame", "signalEndOfInput", "release" }, java.Select (c => c.name));
		Assert.Same (JavaOf (frameInfo), java [3].args [0]);
		Assert.Same (JavaOf (surfaceInfo), java [6].args [0]);
		Assert.Equal (123456789L, java [7].args [0]);

		// From create the size; from releaseOutputFrame the same long 123456789; from
		// signalEndOfInput the error as a FrameProcessingException wrapping a Java object of that
		// class, then the ended marker.
		Assert.Equal ((1920, 1080), listener.Calls [0]);
		Assert.Equal (123456789L, listener.Calls [1]);
		Assert.Equal ("com/google/android/exoplayer2/util/FrameProcessingException", JavaOf (Assert.IsType<FrameProcessingException> (listener.Calls [2]))!.Class.Name);
		Assert.Equal ("ended", listener.Calls [3]);
	}

	/// <summary>
	/// A C# factory that makes a C# processor and tells the listener the output size.
	/// </summary>
	class Factory : Java.Lang.Object, IFrameProcessorFactory {
		/// <summary>
		/// Starts empty and is replaced by the six arguments of the latest Create call.
		/// </summary>
		public object?[] Received = new object? [0];
		public readonly Processor Made = new ();
		public IFrameProcessor Create (global::Android.Content.Context context, IFrameProcessorListener listener, IList<IEffect> effects,
				IDebugViewProvider debugViewProvider, ColorInfo colorInfo, bool releaseFramesAutomatically)
		{
			Received = new object? [] { context, listener, effects, debugViewProvider, colorInfo, releaseFramesAutomatically };
			// The listener here wraps a Java listener, so this call goes to Java and lands in
			// heard.
			listener.OnOutputSizeChanged (640, 480);
			return Made;
		}
	}

	class Processor : Java.Lang.Object, IFrameProcessor {
		public readonly List<object?> Calls = new ();
		/// <summary>
		/// Stays null until the test assigns a wrapped Java surface.
		/// </summary>
		public global::Android.Views.Surface InputSurface { get; set; } = null!;
		/// <summary>
		/// Counts the register markers, so two RegisterInputFrame calls give 2.
		/// </summary>
		public int PendingInputFrameCount => Calls.Count (c => "register".Equals (c));
		public void RegisterInputFrame () => Calls.Add ("register");
		public void Release () => Calls.Add ("release");
		public void ReleaseOutputFrame (long releaseTimeNs) => Calls.Add (releaseTimeNs);
		public void SetInputFrameInfo (FrameInfo inputFrameInfo) => Calls.Add (inputFrameInfo);
		public void SetOutputSurfaceInfo (SurfaceInfo outputSurfaceInfo) => Calls.Add (outputSurfaceInfo);
		public void SignalEndOfInput () => Calls.Add ("end");
	}

	[Fact]
	public void JavaCallsACSharpFactoryAndTheProcessorItMakes ()
	{
		var heard = new List<object?[]> ();
		JavaVM.DefineClass ("test/frame/JavaListener", "java/lang/Object", new [] { "com/google/android/exoplayer2/util/FrameProcessor$Listener" }, new Dictionary<string, JavaMethod> {
			["onOutputSizeChanged.(II)V"] = (self, args) => { heard.Add (args); return null; },
		});
		JavaObject context = JavaVM.New ("android/content/Context"), javaListener = JavaVM.New ("test/frame/JavaListener"),
			effect1 = JavaVM.New (javaEffect.Name), effect2 = JavaVM.New (javaEffect.Name), debugViewProvider = JavaVM.New (javaDebugViewProvider.Name),
			colorInfo = JavaVM.New ("com/google/android/exoplayer2/video/ColorInfo"), frameInfo = JavaVM.New ("com/google/android/exoplayer2/util/FrameInfo"),
			surface = JavaVM.New ("android/view/Surface");
		var factory = new Factory ();
		// getInputSurface must return this surface, so it is set before any Java call reaches the
		// processor.
		factory.Made.InputSurface = Wrap<global::Android.Views.Surface> (surface);

		// Java calls create on the Java peer of the C# factory, passing the two effects as one
		// Java list; the result is the Java object of the C# processor.
		var processor = (JavaObject) JavaVM.Call (JavaVM.Deref (factory.Handle)!, "create", Create, context, javaListener, JavaVM.NewList (effect1, effect2), debugViewProvider, colorInfo, true);
		Assert.Same (JavaOf (factory.Made), processor);
		// With the list blanked and wrappers mapped back to Java objects, each slot should equal
		// what Java sent, and true stays a plain bool.
		Assert.Equal (new object? [] { context, javaListener, null, debugViewProvider, colorInfo, true },
				factory.Received.Select (r => r is IList<IEffect> ? null : r is IJavaObject o ? JavaOf (o) : r));
		Assert.IsAssignableFrom<IFrameProcessorListener> (factory.Received [1]);
		// The list received in C# holds wrappers of effect1 and effect2 in the order Java listed
		// them.
		Assert.Equal (new [] { effect1, effect2 }, ((IList<IEffect>) factory.Received [2]!).Select (JavaOf));
		// Single also proves the Java listener heard exactly one size callback.
		Assert.Equal (new object [] { 640, 480 }, heard.Single ());

		JavaVM.Call (processor, "registerInputFrame", "()V");
		JavaVM.Call (processor, "registerInputFrame", "()V");
		JavaVM.Call (processor, "setInputFrameInfo", "(Lcom/google/android/exoplayer2/util/FrameInfo;)V", frameInfo);
		// The C# property counts two register entries and returns the int 2 to Java.
		Assert.Equal (2, JavaVM.Call (processor, "getPendingInputFrameCount", "()I"));
		Assert.Same (surface, JavaVM.Call (processor, "getInputSurface", "()Landroid/view/Surface;"));
		// A Java null crosses as a C# null and is logged as such.
		JavaVM.Call (processor, "setOutputSurfaceInfo", "(Lcom/google/android/exoplayer2/util/SurfaceInfo;)V", new object? [] { null });
		JavaVM.Call (processor, "releaseOutputFrame", "(J)V", 42L);
		JavaVM.Call (processor, "signalEndOfInput", "()V");
		JavaVM.Call (processor, "release", "()V");
		var calls = factory.Made.Calls;
		// Mapped back to Java objects, the log reads two registers, frameInfo, null, 42, end and
		// release; the next line checks frameInfo arrived as the FrameInfo binding type.
		Assert.Equal (new object? [] { "register", "register", frameInfo, null, 42L, "end", "release" }, calls.Select (c => c is IJavaObject o ? JavaOf (o) : c));
		Assert.IsType<FrameInfo> (calls [2]);
	}
}
