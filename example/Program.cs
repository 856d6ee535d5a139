// Plays the Java side through the host stand-in (stubs/Mono.Android) and prints what crosses the bridge.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Audio;
using Com.Google.Android.Exoplayer2.Util;

#pragma warning disable 0618 // AudioListener is bound as obsolete

// The one Java MediaItem the example sends across; Show matches arguments against it, so the same
// object coming back prints as "the MediaItem" rather than as its class name.
var item = JavaVM.New ("com/google/android/exoplayer2/MediaItem");
// Turns a value that crossed the bridge into printable text. The arms are tried in order, so the
// test against item must come before the general JavaObject arm, which would otherwise catch it
// and print only the class name; anything that is not a JavaObject falls back to ToString.
string Show (object? value) => value switch {
	null => "null",
	JavaObject o when o == item => "the MediaItem",
	JavaObject o => o.Class.Name,
	_ => value.ToString ()!,
};
// Builds a .NET wrapper of type T around a Java object. TransferLocalRef makes the wrapper own the
// reference it is given, and the result is forced non-null. The last try block relies on this call
// throwing InvalidCastException for an object that lacks T's Java interface.
T Wrap<T> (JavaObject javaObject) where T : class, IJavaObject =>
	Java.Lang.Object.GetObject<T> (JavaVM.NewLocalRef (javaObject), JniHandleOwnership.TransferLocalRef)!;

Console.WriteLine ("Java calls a C# Player.Listener:");
// The listener keeps item so it can report whether the MediaItem it receives wraps that exact Java
// object.
var listener = new PrintingListener (item);
// The JavaObject behind the listener's handle is the receiver of the calls below; each call names
// a Java method and its JNI descriptor, for example (II)V for two ints and no result.
var javaListener = JavaVM.Deref (listener.Handle)!;
// The int 1 arrives as reason, and OnMediaItemTransition stores the wrapper in LastItem, which the
// later blocks send back to Java.
JavaVM.Call (javaListener, "onMediaItemTransition", "(Lcom/google/android/exoplayer2/MediaItem;I)V", item, 1);
JavaVM.Call (javaListener, "onVolumeChanged", "(F)V", 0.5f);
JavaVM.Call (javaListener, "onSurfaceSizeChanged", "(II)V", 1920, 1080);
// The null is put in an array because the trailing arguments form a params array: a bare null
// would bind as the array itself, not as one null argument.
JavaVM.Call (javaListener, "onPlayerError", "(Lcom/google/android/exoplayer2/PlaybackException;)V", new object? [] { null });

Console.WriteLine (".NET calls a Java Player.Listener:");
// Makes a handler that prints the method name and each argument through Show, then returns null as
// the result of a void method.
JavaMethod Print (string name) => (self, args) => {
	Console.WriteLine ($"  Java got {name} ({string.Join (", ", args.Select (Show))})");
	return null;
};
// Handlers are keyed by method name and JNI descriptor joined by a dot, so an overload with
// another descriptor needs its own entry.
JavaVM.DefineClass ("example/JavaListener", "java/lang/Object", new [] { "com/google/android/exoplayer2/Player$Listener" }, new Dictionary<string, JavaMethod> {
	["onMediaItemTransition.(Lcom/google/android/exoplayer2/MediaItem;I)V"] = Print ("onMediaItemTransition"),
	["onVolumeChanged.(F)V"] = Print ("onVolumeChanged"),
	["onSurfaceSizeChanged.(II)V"] = Print ("onSurfaceSizeChanged"),
	["onPlayerError.(Lcom/google/android/exoplayer2/PlaybackException;)V"] = Print ("onPlayerError"),
});
// The using block disposes the wrapper once its four calls are made.
using (var javaSide = Wrap<IPlayerListener> (JavaVM.New ("example/JavaListener"))) {
	// Show on the Java side prints "the MediaItem" if LastItem hands back the same Java object
	// that item refers to; 2 arrives as the int.
	javaSide.OnMediaItemTransition (listener.LastItem, 2);
	javaSide.OnVolumeChanged (0.25f);
	javaSide.OnSurfaceSizeChanged (1280, 720);
	javaSide.OnPlayerError (null);
}

Console.WriteLine (".NET drives a Java FrameProcessor; its listener is C#:");
// Set only by the factory's create handler and read by the processor's handlers, so Create must
// run before ReleaseOutputFrame or SignalEndOfInput forward to it.
JavaObject? frameListener = null;
JavaVM.DefineClass ("example/JavaFrameProcessor", "java/lang/Object", new [] { "com/google/android/exoplayer2/util/FrameProcessor" }, new Dictionary<string, JavaMethod> {
	["registerInputFrame.()V"] = Print ("registerInputFrame"),
	["releaseOutputFrame.(J)V"] = (self, args) => {
		Print ("releaseOutputFrame") (self, args);
		// Forwards the same long to the C# listener, so ReleaseOutputFrame (33_333_000L) prints as
		// OnOutputFrameAvailable (33333000).
		return JavaVM.Call (frameListener!, "onOutputFrameAvailable", "(J)V", args [0]);
	},
	["signalEndOfInput.()V"] = (self, args) => JavaVM.Call (frameListener!, "onFrameProcessingEnded", "()V"),
});
JavaVM.DefineClass ("example/JavaFrameProcessorFactory", "java/lang/Object", new [] { "com/google/android/exoplayer2/util/FrameProcessor$Factory" }, new Dictionary<string, JavaMethod> {
	["create.(Landroid/content/Context;Lcom/google/android/exoplayer2/util/FrameProcessor$Listener;Ljava/util/List;Lcom/google/android/exoplayer2/util/DebugViewProvider;Lcom/google/android/exoplayer2/video/ColorInfo;Z)Lcom/google/android/exoplayer2/util/FrameProcessor;"] = (self, args) => {
		Print ("create") (self, args);
		// args follow the create descriptor (Context, Listener, List, DebugViewProvider,
		// ColorInfo, boolean), so index 1 is the PrintingFrameListener passed to Create.
		frameListener = (JavaObject) args [1]!;
		// The listener hears the output size before create returns, so OnOutputSizeChanged prints
		// ahead of any frame callback.
		JavaVM.Call (frameListener, "onOutputSizeChanged", "(II)V", 1920, 1080);
		return JavaVM.New ("example/JavaFrameProcessor");
	},
});
var factory = Wrap<IFrameProcessorFactory> (JavaVM.New ("example/JavaFrameProcessorFactory"));
// The two null! arguments cross as null for the DebugViewProvider and ColorInfo slots, and Print
// shows them as null.
var processor = factory.Create (Wrap<Android.Content.Context> (JavaVM.New ("android/content/Context")), new PrintingFrameListener (), new List<IEffect> (), null!, null!, true);
processor.RegisterInputFrame ();
processor.ReleaseOutputFrame (33_333_000L);
processor.SignalEndOfInput ();

Console.WriteLine ("AudioListener, Java to C# and .NET to Java:");
var audio = new PrintingAudioListener ();
// Java calls go straight to the C# AudioListener, which prints 7 and 0.75 as received.
JavaVM.Call (JavaVM.Deref (audio.Handle)!, "onAudioSessionIdChanged", "(I)V", 7);
JavaVM.Call (JavaVM.Deref (audio.Handle)!, "onVolumeChanged", "(F)V", 0.75f);
JavaVM.DefineClass ("example/JavaAudioListener", "java/lang/Object", new [] { "com/google/android/exoplayer2/audio/AudioListener" }, new Dictionary<string, JavaMethod> {
	["onSkipSilenceEnabledChanged.(Z)V"] = Print ("onSkipSilenceEnabledChanged"),
	["onVolumeChanged.(F)V"] = Print ("onVolumeChanged"),
});
var javaAudio = Wrap<IAudioListener> (JavaVM.New ("example/JavaAudioListener"));
javaAudio.OnSkipSilenceEnabledChanged (true);
javaAudio.OnVolumeChanged (0.125f);

Console.WriteLine ("Java runs a C# RunnableFutureTask:");
var task = new ItemTask (listener.LastItem);
// doWork is invoked from the Java side; since the task returns LastItem, Show prints "the
// MediaItem" if the same Java object comes back.
Console.WriteLine ($"  Java got doWork's result: {Show (JavaVM.Call (JavaVM.Deref (task.Handle)!, "doWork", "()Ljava/lang/Object;"))}");

// This class declares no interfaces, so wrapping it as IPlayerListener is expected to fail the
// instance check; only InvalidCastException is caught, and its message is printed.
JavaVM.DefineClass ("example/NotAListener", "java/lang/Object", new string [0], new Dictionary<string, JavaMethod> ());
try {
	Wrap<IPlayerListener> (JavaVM.New ("example/NotAListener"));
} catch (InvalidCastException e) {
	Console.WriteLine ($"Refused: {e.Message}");
}

/// <summary>
/// A C# Player.Listener that prints the callbacks the example sends it and ignores the rest.
/// </summary>
class PrintingListener : Java.Lang.Object, IPlayerListener {

	/// <summary>
	/// The Java MediaItem that Program sends first, kept to test object identity in
	/// OnMediaItemTransition.
	/// </summary>
	readonly JavaObject sentItem;

	public PrintingListener (JavaObject sentItem) => this.sentItem = sentItem;

	/// <summary>
	/// Overwritten on each OnMediaItemTransition and null until the first one arrives.
	/// </summary>
	public MediaItem? LastItem { get; private set; }

	public void OnMediaItemTransition (MediaItem? mediaItem, int reason)
	{
		LastItem = mediaItem;
		// The wrapper's handle is resolved and compared with sentItem, printing True when both
		// refer to the same Java object.
		Console.WriteLine ($"  C# got OnMediaItemTransition ({mediaItem?.GetType ().Name} wrapping the Java MediaItem sent: {JavaVM.Deref (mediaItem!.Handle) == sentItem}, reason {reason})");
	}
	public void OnVolumeChanged (float volume) => Console.WriteLine ($"  C# got OnVolumeChanged ({volume})");
	public void OnSurfaceSizeChanged (int width, int height) => Console.WriteLine ($"  C# got OnSurfaceSizeChanged ({width}x{height})");
	public void OnPlayerError (PlaybackException? error) => Console.WriteLine ($"  C# got OnPlayerError ({(error == null ? "null" : error.GetType ().Name)})");

	/// <summary>
	/// The remaining callbacks are required by IPlayerListener but never sent by the example, so
	/// they do nothing.
	/// </summary>
	public void OnAudioAttributesChanged (Com.Google.Android.Exoplayer2.Audio.AudioAttributes? audioAttributes) {}
	public void OnAudioSessionIdChanged (int audioSessionId) {}
	public void OnAvailableCommandsChanged (PlayerCommands? availableCommands) {}
	public void OnCues (Com.Google.Android.Exoplayer2.Text.CueGroup? cueGroup) {}
	public void OnDeviceInfoChanged (DeviceInfo? deviceInfo) {}
	public void OnDeviceVolumeChanged (int volume, bool muted) {}
	public void OnEvents (IPlayer? player, PlayerEvents? events) {}
	public void OnIsLoadingChanged (bool isLoading) {}
	public void OnIsPlayingChanged (bool isPlaying) {}
	public void OnLoadingChanged (bool isLoading) {}
	public void OnMaxSeekToPreviousPositionChanged (long maxSeekToPreviousPositionMs) {}
	public void OnMediaMetadataChanged (MediaMetadata? mediaMetadata) {}
	public void OnMetadata (Com.Google.Android.Exoplayer2.Metadata.Metadata? metadata) {}
	public void OnPlayWhenReadyChanged (bool playWhenReady, int reason) {}
	public void OnPlaybackParametersChanged (PlaybackParameters? playbackParameters) {}
	public void OnPlaybackStateChanged (int playbackState) {}
	public void OnPlaybackSuppressionReasonChanged (int playbackSuppressionReason) {}
	public void OnPlayerErrorChanged (PlaybackException? error) {}
	public void OnPlayerStateChanged (bool playWhenReady, int playbackState) {}
	public void OnPlaylistMetadataChanged (MediaMetadata? mediaMetadata) {}
	public void OnPositionDiscontinuity (int reason) {}
	public void OnRenderedFirstFrame () {}
	public void OnRepeatModeChanged (int repeatMode) {}
	public void OnSeekBackIncrementChanged (long seekBackIncrementMs) {}
	public void OnSeekForwardIncrementChanged (long seekForwardIncrementMs) {}
	public void OnShuffleModeEnabledChanged (bool shuffleModeEnabled) {}
	public void OnSkipSilenceEnabledChanged (bool skipSilenceEnabled) {}
	public void OnTimelineChanged (Timeline? timeline, int reason) {}
	public void OnTrackSelectionParametersChanged (Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionParameters? parameters) {}
	public void OnTracksChanged (Tracks? tracks) {}
	public void OnVideoSizeChanged (Com.Google.Android.Exoplayer2.Video.VideoSize? videoSize) {}
}

/// <summary>
/// A C# FrameProcessor.Listener that prints what the Java processor tells it.
/// </summary>
class PrintingFrameListener : Java.Lang.Object, IFrameProcessorListener {
	/// <summary>
	/// Sizes print as WxH; the factory's create sends 1920 and 1080, which show as 1920x1080.
	/// </summary>
	public void OnOutputSizeChanged (int width, int height) => Console.WriteLine ($"  C# got OnOutputSizeChanged ({width}x{height})");
	public void OnOutputFrameAvailable (long presentationTimeUs) => Console.WriteLine ($"  C# got OnOutputFrameAvailable ({presentationTimeUs})");
	public void OnFrameProcessingError (FrameProcessingException exception) => Console.WriteLine ($"  C# got OnFrameProcessingError ({exception})");
	public void OnFrameProcessingEnded () => Console.WriteLine ("  C# got OnFrameProcessingEnded");
}

/// <summary>
/// Prints each AudioListener callback it receives with its argument.
/// </summary>
class PrintingAudioListener : Java.Lang.Object, IAudioListener {
	public void OnAudioAttributesChanged (AudioAttributes? audioAttributes) => Console.WriteLine ($"  C# got OnAudioAttributesChanged ({audioAttributes})");
	public void OnAudioSessionIdChanged (int audioSessionId) => Console.WriteLine ($"  C# got OnAudioSessionIdChanged ({audioSessionId})");
	public void OnSkipSilenceEnabledChanged (bool skipSilenceEnabled) => Console.WriteLine ($"  C# got OnSkipSilenceEnabledChanged ({skipSilenceEnabled})");
	public void OnVolumeChanged (float volume) => Console.WriteLine ($"  C# got OnVolumeChanged ({volume})");
}

/// <summary>
/// The value given to the primary constructor is captured and handed back by DoWork.
/// </summary>
class ItemTask (Java.Lang.Object? result) : RunnableFutureTask {
	/// <summary>
	/// Prints, then returns result exactly as given, which may be null.
	/// </summary>
	protected override Java.Lang.Object? DoWork ()
	{
		Console.WriteLine ("  C# DoWork runs");
		return result;
	}
}
