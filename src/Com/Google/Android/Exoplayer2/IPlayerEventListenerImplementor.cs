/*
 * Adapts Java player-listener callbacks to .NET event handlers. Each callback that has a matching
 * handler field reads that field once, and if a delegate is set, calls it with the stored sender
 * and a new event-args object built from the callback's arguments. The handler fields are public,
 * so owning code assigns or combines delegates on them directly. __IsEmpty reports whether every
 * handler field is still null. For example, with only OnIsPlayingChangedHandler set,
 * OnIsLoadingChanged(true) does nothing, OnIsPlayingChanged(false) invokes that delegate, and
 * __IsEmpty returns false.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;

namespace Com.Google.Android.Exoplayer2
{
	/// <summary>
	/// The registered name ties this managed type to a generated Java peer class, so player
	/// callbacks made on the Java side are routed to the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/Player_EventListenerImplementor")]
	internal sealed class IPlayerEventListenerImplementor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IPlayerEventListener {
		public EventHandler<EventArgs> OnPositionDiscontinuityHandler;
		/// <summary>
		/// Fixed at construction and passed as the first argument of every raised event, so
		/// subscribers see this object rather than the listener itself.
		/// </summary>
		object sender;
		public EventHandler<AvailableCommandsChangedEventArgs> OnAvailableCommandsChangedHandler;
		public EventHandler<EventsEventArgs> OnEventsHandler;
		public EventHandler<IsLoadingChangedEventArgs> OnIsLoadingChangedHandler;
		public EventHandler<IsPlayingChangedEventArgs> OnIsPlayingChangedHandler;
		public EventHandler<LoadingChangedEventArgs> OnLoadingChangedHandler;
		public EventHandler<MediaItemTransitionEventArgs> OnMediaItemTransitionHandler;
		public EventHandler<MediaMetadataChangedEventArgs> OnMediaMetadataChangedHandler;
		public EventHandler<PlayWhenReadyChangedEventArgs> OnPlayWhenReadyChangedHandler;
		public EventHandler<PlaybackParametersChangedEventArgs> OnPlaybackParametersChangedHandler;
		public EventHandler<PlaybackStateChangedEventArgs> OnPlaybackStateChangedHandler;
		public EventHandler<PlaybackSuppressionReasonChangedEventArgs> OnPlaybackSuppressionReasonChangedHandler;
		public EventHandler<PlayerErrorEventArgs> OnPlayerErrorHandler;
		public EventHandler<PlayerStateChangedEventArgs> OnPlayerStateChangedHandler;
		public EventHandler<RepeatModeChangedEventArgs> OnRepeatModeChangedHandler;
		public EventHandler OnSeekProcessedHandler;
		public EventHandler<ShuffleModeEnabledChangedEventArgs> OnShuffleModeEnabledChangedHandler;
		public EventHandler<StaticMetadataChangedEventArgs> OnStaticMetadataChangedHandler;
		public EventHandler<TimelineChangedEventArgs> OnTimelineChangedHandler;
		public EventHandler<TracksChangedEventArgs> OnTracksChangedHandler;

		/// <summary>
		/// StartCreateInstance allocates the Java peer through its no-argument constructor,
		/// signature "()V". TransferLocalRef hands the returned local JNI reference to this
		/// wrapper. FinishCreateInstance then completes that constructor call on Handle, so the
		/// peer is fully built before the sender is stored.
		/// </summary>
		public IPlayerEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/Player_EventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnAvailableCommandsChanged (PlayerCommands availableCommands)
		{
			// Reading the field once into a local means a delegate removed by another thread
			// between the null check and the call cannot cause a null invocation; the same pattern
			// repeats in every raising method below.
			var handler = OnAvailableCommandsChangedHandler;
			if (handler != null)
				handler (sender, new AvailableCommandsChangedEventArgs (availableCommands));
		}

		public void OnEvents (IPlayer player, PlayerEvents events)
		{
			// Both the player and its event set are forwarded unchanged. The args object is built
			// only when a delegate is present, so a callback with no subscriber allocates nothing.
			var handler = OnEventsHandler;
			if (handler != null)
				handler (sender, new EventsEventArgs (player, events));
		}

		public void OnIsLoadingChanged (bool isLoading)
		{
			var handler = OnIsLoadingChangedHandler;
			if (handler != null)
				handler (sender, new IsLoadingChangedEventArgs (isLoading));
		}

		public void OnIsPlayingChanged (bool isPlaying)
		{
			var handler = OnIsPlayingChangedHandler;
			if (handler != null)
				handler (sender, new IsPlayingChangedEventArgs (isPlaying));
		}

		public void OnLoadingChanged (bool isLoading)
		{
			var handler = OnLoadingChangedHandler;
			if (handler != null)
				handler (sender, new LoadingChangedEventArgs (isLoading));
		}

		/// <summary>
		/// The reason is an int taken from the Java side and is passed into the args without being
		/// checked or mapped.
		/// </summary>
		public void OnMediaItemTransition (MediaItem mediaItem, int reason)
		{
			var handler = OnMediaItemTransitionHandler;
			if (handler != null)
				handler (sender, new MediaItemTransitionEventArgs (mediaItem, reason));
		}

		public void OnMediaMetadataChanged (MediaMetadata mediaMetadata)
		{
			var handler = OnMediaMetadataChangedHandler;
			if (handler != null)
				handler (sender, new MediaMetadataChangedEventArgs (mediaMetadata));
		}

		public void OnPlayWhenReadyChanged (bool playWhenReady, int reason)
		{
			var handler = OnPlayWhenReadyChangedHandler;
			if (handler != null)
				handler (sender, new PlayWhenReadyChangedEventArgs (playWhenReady, reason));
		}

		public void OnPlaybackParametersChanged (PlaybackParameters playbackParameters)
		{
			var handler = OnPlaybackParametersChangedHandler;
			if (handler != null)
				handler (sender, new PlaybackParametersChangedEventArgs (playbackParameters));
		}

		public void OnPlaybackStateChanged (int state)
		{
			var handler = OnPlaybackStateChangedHandler;
			if (handler != null)
				handler (sender, new PlaybackStateChangedEventArgs (state));
		}

		public void OnPlaybackSuppressionReasonChanged (int playbackSuppressionReason)
		{
			var handler = OnPlaybackSuppressionReasonChangedHandler;
			if (handler != null)
				handler (sender, new PlaybackSuppressionReasonChangedEventArgs (playbackSuppressionReason));
		}

		public void OnPlayerError (ExoPlaybackException error)
		{
			var handler = OnPlayerErrorHandler;
			if (handler != null)
				handler (sender, new PlayerErrorEventArgs (error));
		}

		/// <summary>
		/// playWhenReady and playbackState arrive together here and are wrapped in one args object,
		/// separate from the single-value callbacks for play-when-ready and playback state above.
		/// </summary>
		public void OnPlayerStateChanged (bool playWhenReady, int playbackState)
		{
			var handler = OnPlayerStateChangedHandler;
			if (handler != null)
				handler (sender, new PlayerStateChangedEventArgs (playWhenReady, playbackState));
		}

		public void OnPositionDiscontinuity (PlayerPositionInfo oldPosition, PlayerPositionInfo newPosition, int reason)
		{

		}

		public void OnPositionDiscontinuity (int reason)
		{

		}

		public void OnRepeatModeChanged (int repeatMode)
		{
			var handler = OnRepeatModeChangedHandler;
			if (handler != null)
				handler (sender, new RepeatModeChangedEventArgs (repeatMode));
		}

		/// <summary>
		/// This callback has no arguments, so the handler is a plain EventHandler and receives a
		/// fresh EventArgs instance rather than a specific args type.
		/// </summary>
		public void OnSeekProcessed ()
		{
			var handler = OnSeekProcessedHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		public void OnShuffleModeEnabledChanged (bool shuffleModeEnabled)
		{
			var handler = OnShuffleModeEnabledChangedHandler;
			if (handler != null)
				handler (sender, new ShuffleModeEnabledChangedEventArgs (shuffleModeEnabled));
		}

		/// <summary>
		/// The list reference is handed to the args as received, without any copy made here.
		/// </summary>
		public void OnStaticMetadataChanged (IList<global::Com.Google.Android.Exoplayer2.Metadata.Metadata> metadataList)
		{
			var handler = OnStaticMetadataChangedHandler;
			if (handler != null)
				handler (sender, new StaticMetadataChangedEventArgs (metadataList));
		}

		public void OnTimelineChanged (Timeline timeline, int reason)
		{
			var handler = OnTimelineChangedHandler;
			if (handler != null)
				handler (sender, new TimelineChangedEventArgs (timeline, reason));
		}

		/// <summary>
		/// Track groups and track selections are forwarded together, so one subscriber sees both
		/// arrays from the same callback.
		/// </summary>
		public void OnTracksChanged (TrackGroupArray trackGroups, TrackSelectionArray trackSelections)
		{
			var handler = OnTracksChangedHandler;
			if (handler != null)
				handler (sender, new TracksChangedEventArgs (trackGroups, trackSelections));
		}

		/// <summary>
		/// Returns true only when all twenty handler fields are null, including
		/// OnPositionDiscontinuityHandler. The argument is dereferenced without a check, so a null
		/// value throws NullReferenceException. Removing the last delegate from any field makes it
		/// null again and can turn the result true.
		/// </summary>
		internal static bool __IsEmpty (IPlayerEventListenerImplementor value)
		{
			return value.OnAvailableCommandsChangedHandler == null
				&& value.OnEventsHandler == null
				&& value.OnIsLoadingChangedHandler == null
				&& value.OnIsPlayingChangedHandler == null
				&& value.OnLoadingChangedHandler == null
				&& value.OnMediaItemTransitionHandler == null
				&& value.OnMediaMetadataChangedHandler == null
				&& value.OnPlayWhenReadyChangedHandler == null
				&& value.OnPlaybackParametersChangedHandler == null
				&& value.OnPlaybackStateChangedHandler == null
				&& value.OnPlaybackSuppressionReasonChangedHandler == null
				&& value.OnPlayerErrorHandler == null
				&& value.OnPlayerStateChangedHandler == null
				&& value.OnPositionDiscontinuityHandler == null
				&& value.OnRepeatModeChangedHandler == null
				&& value.OnSeekProcessedHandler == null
				&& value.OnShuffleModeEnabledChangedHandler == null
				&& value.OnStaticMetadataChangedHandler == null
				&& value.OnTimelineChangedHandler == null
				&& value.OnTracksChangedHandler == null;
		}
	}
}
