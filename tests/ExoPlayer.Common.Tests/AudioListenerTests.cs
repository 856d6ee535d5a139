using System.Collections.Generic;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Audio;
using Xunit;

#pragma warning disable 0618 // AudioListener is bound as obsolete

namespace ExoPlayer.Common.Tests;

public class AudioListenerTests {

	/// <summary>
	/// Records every callback's argument in arrival order, so values and order are checked
	/// together.
	/// </summary>
	class Listener : Java.Lang.Object, IAudioListener {
		public readonly List<object?> Calls = new ();
		public void OnAudioAttributesChanged (AudioAttributes? audioAttributes) => Calls.Add (audioAttributes);
		public void OnAudioSessionIdChanged (int audioSessionId) => Calls.Add (audioSessionId);
		public void OnSkipSilenceEnabledChanged (bool skipSilenceEnabled) => Calls.Add (skipSilenceEnabled);
		public void OnVolumeChanged (float volume) => Calls.Add (volume);
	}

	/// <summary>
	/// Implements only OnVolumeChanged; its other members come from the interface, and the test
	/// needs them to run without throwing and without touching Volumes.
	/// </summary>
	class PartialListener : Java.Lang.Object, IAudioListener {
		public readonly List<float> Volumes = new ();
		public void OnVolumeChanged (float volume) => Volumes.Add (volume);
	}

	[Fact]
	public void JavaCallbacksReachACSharpAudioListener ()
	{
		var attributes = JavaVM.New ("com/google/android/exoplayer2/audio/AudioAttributes");
		var listener = new Listener ();
		var javaListener = JavaVM.Deref (listener.Handle)!;

		JavaVM.Call (javaListener, "onAudioAttributesChanged", "(Lcom/google/android/exoplayer2/audio/AudioAttributes;)V", attributes);
		JavaVM.Call (javaListener, "onAudioAttributesChanged", "(Lcom/google/android/exoplayer2/audio/AudioAttributes;)V", new object? [] { null });
		JavaVM.Call (javaListener, "onAudioSessionIdChanged", "(I)V", 7);
		JavaVM.Call (javaListener, "onSkipSilenceEnabledChanged", "(Z)V", true);
		JavaVM.Call (javaListener, "onVolumeChanged", "(F)V", 0.5f);

		// The first argument arrives as an AudioAttributes wrapper whose handle leads back to the
		// very Java object that was sent; the other four show null, an int, a bool and a float
		// passing through unchanged.
		Assert.Same (attributes, JavaVM.Deref (Assert.IsType<AudioAttributes> (listener.Calls [0]).Handle));
		Assert.Equal (new object? [] { null, 7, true, 0.5f }, listener.Calls.GetRange (1, 4));

		var partial = new PartialListener ();
		var javaPartial = JavaVM.Deref (partial.Handle)!;
		// Only this Java call matches a method PartialListener writes; the next one falls to an
		// interface member, and neither it nor the direct C# call below adds to Volumes.
		JavaVM.Call (javaPartial, "onVolumeChanged", "(F)V", 0.3f);
		JavaVM.Call (javaPartial, "onAudioSessionIdChanged", "(I)V", 9);
		((IAudioListener) partial).OnSkipSilenceEnabledChanged (true);
		Assert.Equal (new [] { 0.3f }, partial.Volumes);
	}

	[Fact]
	public void DefaultMethodsReachAJavaAudioListener ()
	{
		var received = new List<(string name, object? arg)> ();
		// Each Java method logs its own name with its single argument and returns null, as a void
		// method does.
		JavaMethod Record (string name) => (self, args) => {
			received.Add ((name, args [0]));
			return null;
		};
		JavaVM.DefineClass ("test/audio/JavaListener", "java/lang/Object", new [] { "com/google/android/exoplayer2/audio/AudioListener" }, new Dictionary<string, JavaMethod> {
			["onAudioAttributesChanged.(Lcom/google/android/exoplayer2/audio/AudioAttributes;)V"] = Record ("onAudioAttributesChanged"),
			["onAudioSessionIdChanged.(I)V"] = Record ("onAudioSessionIdChanged"),
			["onSkipSilenceEnabledChanged.(Z)V"] = Record ("onSkipSilenceEnabledChanged"),
			["onVolumeChanged.(F)V"] = Record ("onVolumeChanged"),
		});
		var javaAttributes = JavaVM.New ("com/google/android/exoplayer2/audio/AudioAttributes");
		var attributes = Java.Lang.Object.GetObject<AudioAttributes> (JavaVM.NewLocalRef (javaAttributes), JniHandleOwnership.TransferLocalRef);
		var listener = Java.Lang.Object.GetObject<IAudioListener> (JavaVM.NewLocalRef (JavaVM.New ("test/audio/JavaListener")), JniHandleOwnership.TransferLocalRef)!;

		listener.OnAudioAttributesChanged (attributes);
		listener.OnAudioAttributesChanged (null);
		listener.OnAudioSessionIdChanged (7);
		listener.OnSkipSilenceEnabledChanged (true);
		listener.OnVolumeChanged (0.25f);

		// The AudioAttributes wrapper reaches Java as the original javaAttributes object, and the
		// C# null as a Java null.
		Assert.Equal (new (string, object?) [] {
			("onAudioAttributesChanged", javaAttributes), ("onAudioAttributesChanged", null), ("onAudioSessionIdChanged", 7),
			("onSkipSilenceEnabledChanged", true), ("onVolumeChanged", 0.25f),
		}, received);

		JavaVM.DefineClass ("test/audio/PartialJavaListener", "java/lang/Object", new [] { "com/google/android/exoplayer2/audio/AudioListener" }, new Dictionary<string, JavaMethod> {
			["onAudioAttributesChanged.(Lcom/google/android/exoplayer2/audio/AudioAttributes;)V"] = Record ("onAudioAttributesChanged"),
			["onAudioSessionIdChanged.(I)V"] = Record ("onAudioSessionIdChanged"),
		});
		// This class defines only two of the four callbacks, so volume and skip-silence calls find
		// no Java method of its own.
		var partial = Java.Lang.Object.GetObject<IAudioListener> (JavaVM.NewLocalRef (JavaVM.New ("test/audio/PartialJavaListener")), JniHandleOwnership.TransferLocalRef)!;
		received.Clear ();
		partial.OnAudioSessionIdChanged (42);
		partial.OnVolumeChanged (0.1f);
		partial.OnSkipSilenceEnabledChanged (false);
		// Only the session id call is logged: the other two calls return without reaching Record
		// and without throwing.
		Assert.Equal (new (string, object?) [] { ("onAudioSessionIdChanged", 42) }, received);
	}
}
