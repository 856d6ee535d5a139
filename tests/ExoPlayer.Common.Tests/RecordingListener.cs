/*
 * Implements every IPlayerListener callback by appending the callback's name and its arguments to
 * one shared list. A test can hand the listener to a player and then inspect which callbacks
 * fired, in what order and with which values. Each callback funnels into the private Got helper.
 * The listener never clears the list itself, so entries accumulate for as long as the instance
 * lives.
 */
using System.Collections.Generic;
using Com.Google.Android.Exoplayer2;

namespace ExoPlayer.Common.Tests;

/// <summary>
/// A C# Player.Listener that records each callback it receives, by its method name.
/// </summary>
class RecordingListener : Java.Lang.Object, IPlayerListener {

	/// <summary>
	/// Entries are kept in arrival order. args holds the callback's parameters in declaration
	/// order, boxed, and is an empty array for parameterless callbacks.
	/// </summary>
	public readonly List<(string name, object?[] args)> Calls = new ();

	/// <summary>
	/// Every caller passes either several values or a single value whose type is not an array, so
	/// params always takes the expanded form. A null argument, as in OnPlayerError(null), is
	/// recorded as a one-element array holding null, never as a null args array.
	/// </summary>
	void Got (string name, params object?[] args) => Calls.Add ((name, args));

	public void OnAudioAttributesChanged (global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes? audioAttributes) => Got (nameof (OnAudioAttributesChanged), audioAttributes);
	public void OnAudioSessionIdChanged (int audioSessionId) => Got (nameof (OnAudioSessionIdChanged), audioSessionId);
	public void OnAvailableCommandsChanged (PlayerCommands? availableCommands) => Got (nameof (OnAvailableCommandsChanged), availableCommands);
	public void OnCues (global::Com.Google.Android.Exoplayer2.Text.CueGroup? cueGroup) => Got (nameof (OnCues), cueGroup);
	public void OnDeviceInfoChanged (DeviceInfo? deviceInfo) => Got (nameof (OnDeviceInfoChanged), deviceInfo);
	/// <summary>
	/// Multi-argument callbacks keep their parameter order, e.g. OnDeviceVolumeChanged(7, true)
	/// records ("OnDeviceVolumeChanged", [7, true]).
	/// </summary>
	public void OnDeviceVolumeChanged (int volume, bool muted) => Got (nameof (OnDeviceVolumeChanged), volume, muted);
	/// <summary>
	/// The player and events objects are stored as received, so a test can compare the recorded
	/// player with its own instance by reference.
	/// </summary>
	public void OnEvents (IPlayer? player, PlayerEvents? events) => Got (nameof (OnEvents), player, events);
	public void OnIsLoadingChanged (bool isLoading) => Got (nameof (OnIsLoadingChanged), isLoading);
	public void OnIsPlayingChanged (bool isPlaying) => Got (nameof (OnIsPlayingChanged), isPlaying);
	/// <summary>
	/// OnLoadingChanged and OnIsLoadingChanged are recorded under different names, so a test
	/// looking for one will not match the other.
	/// </summary>
	public void OnLoadingChanged (bool isLoading) => Got (nameof (OnLoadingChanged), isLoading);
	public void OnMaxSeekToPreviousPositionChanged (long maxSeekToPreviousPositionMs) => Got (nameof (OnMaxSeekToPreviousPositionChanged), maxSeekToPreviousPositionMs);
	public void OnMediaItemTransition (MediaItem? mediaItem, int reason) => Got (nameof (OnMediaItemTransition), mediaItem, reason);
	public void OnMediaMetadataChanged (MediaMetadata? mediaMetadata) => Got (nameof (OnMediaMetadataChanged), mediaMetadata);
	public void OnMetadata (global::Com.Google.Android.Exoplayer2.Metadata.Metadata? metadata) => Got (nameof (OnMetadata), metadata);
	public void OnPlayWhenReadyChanged (bool playWhenReady, int reason) => Got (nameof (OnPlayWhenReadyChanged), playWhenReady, reason);
	public void OnPlaybackParametersChanged (PlaybackParameters? playbackParameters) => Got (nameof (OnPlaybackParametersChanged), playbackParameters);
	public void OnPlaybackStateChanged (int playbackState) => Got (nameof (OnPlaybackStateChanged), playbackState);
	public void OnPlaybackSuppressionReasonChanged (int playbackSuppressionReason) => Got (nameof (OnPlaybackSuppressionReasonChanged), playbackSuppressionReason);
	public void OnPlayerError (PlaybackException? error) => Got (nameof (OnPlayerError), error);
	public void OnPlayerErrorChanged (PlaybackException? error) => Got (nameof (OnPlayerErrorChanged), error);
	/// <summary>
	/// Recorded separately from OnPlayWhenReadyChanged and OnPlaybackStateChanged, even though it
	/// carries both values.
	/// </summary>
	public void OnPlayerStateChanged (bool playWhenReady, int playbackState) => Got (nameof (OnPlayerStateChanged), playWhenReady, playbackState);
	public void OnPlaylistMetadataChanged (MediaMetadata? mediaMetadata) => Got (nameof (OnPlaylistMetadataChanged), mediaMetadata);
	public void OnPositionDiscontinuity (int reason) => Got (nameof (OnPositionDiscontinuity), reason);
	/// <summary>
	/// Records an entry whose args array is empty.
	/// </summary>
	public void OnRenderedFirstFrame () => Got (nameof (OnRenderedFirstFrame));
	public void OnRepeatModeChanged (int repeatMode) => Got (nameof (OnRepeatModeChanged), repeatMode);
	public void OnSeekBackIncrementChanged (long seekBackIncrementMs) => Got (nameof (OnSeekBackIncrementChanged), seekBackIncrementMs);
	public void OnSeekForwardIncrementChanged (long seekForwardIncrementMs) => Got (nameof (OnSeekForwardIncrementChanged), seekForwardIncrementMs);
	public void OnShuffleModeEnabledChanged (bool shuffleModeEnabled) => Got (nameof (OnShuffleModeEnabledChanged), shuffleModeEnabled);
	public void OnSkipSilenceEnabledChanged (bool skipSilenceEnabled) => Got (nameof (OnSkipSilenceEnabledChanged), skipSilenceEnabled);
	public void OnSurfaceSizeChanged (int width, int height) => Got (nameof (OnSurfaceSizeChanged), width, height);
	public void OnTimelineChanged (Timeline? timeline, int reason) => Got (nameof (OnTimelineChanged), timeline, reason);
	public void OnTrackSelectionParametersChanged (global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionParameters? parameters) => Got (nameof (OnTrackSelectionParametersChanged), parameters);
	public void OnTracksChanged (Tracks? tracks) => Got (nameof (OnTracksChanged), tracks);
	public void OnVideoSizeChanged (global::Com.Google.Android.Exoplayer2.Video.VideoSize? videoSize) => Got (nameof (OnVideoSizeChanged), videoSize);
	/// <summary>
	/// The volume is boxed as a float, so an equality check against the recorded value must use a
	/// float such as 0.5f; a boxed double never equals it.
	/// </summary>
	public void OnVolumeChanged (float volume) => Got (nameof (OnVolumeChanged), volume);
}
