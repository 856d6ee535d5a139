/*
 * Declares the .NET side of Java's Player$Listener. Each method's Register attribute gives the
 * Java name, its JNI descriptor, and a connector such as GetOnVolumeChanged_FHandler in
 * IPlayerListenerInvoker, ExoPlayer.Common, which names the handler method and the assembly
 * holding it. Java calls reach a C# implementer through those handlers, while .NET calls on a Java
 * implementer go through the invoker named in the interface's own Register attribute. The handler
 * name is built from the method name plus the descriptor's parameter letters or class paths, so
 * the three strings must agree.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.Listener']"
	[Register ("com/google/android/exoplayer2/Player$Listener", "", "Com.Google.Android.Exoplayer2.IPlayerListenerInvoker")]
	public partial interface IPlayerListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The descriptor takes one audio.AudioAttributes object and returns nothing; the handler
		/// name turns its slashes and semicolon into underscores.
		/// </summary>
		[Register ("onAudioAttributesChanged", "(Lcom/google/android/exoplayer2/audio/AudioAttributes;)V", "GetOnAudioAttributesChanged_Lcom_google_android_exoplayer2_audio_AudioAttributes_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnAudioAttributesChanged (global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes? audioAttributes);

		/// <summary>
		/// (I)V is one int, so the handler name ends in _IHandler.
		/// </summary>
		[Register ("onAudioSessionIdChanged", "(I)V", "GetOnAudioSessionIdChanged_IHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnAudioSessionIdChanged (int audioSessionId);

		/// <summary>
		/// Player$Commands is the JNI name of the nested Java class Player.Commands, bound in .NET
		/// as PlayerCommands; the $ becomes an underscore in the handler name.
		/// </summary>
		[Register ("onAvailableCommandsChanged", "(Lcom/google/android/exoplayer2/Player$Commands;)V", "GetOnAvailableCommandsChanged_Lcom_google_android_exoplayer2_Player_Commands_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnAvailableCommandsChanged (global::Com.Google.Android.Exoplayer2.PlayerCommands? availableCommands);

		/// <summary>
		/// A single text.CueGroup object and no primitive parameters, so the handler suffix carries
		/// only the class path.
		/// </summary>
		[Register ("onCues", "(Lcom/google/android/exoplayer2/text/CueGroup;)V", "GetOnCues_Lcom_google_android_exoplayer2_text_CueGroup_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnCues (global::Com.Google.Android.Exoplayer2.Text.CueGroup? cueGroup);

		[Register ("onDeviceInfoChanged", "(Lcom/google/android/exoplayer2/DeviceInfo;)V", "GetOnDeviceInfoChanged_Lcom_google_android_exoplayer2_DeviceInfo_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnDeviceInfoChanged (global::Com.Google.Android.Exoplayer2.DeviceInfo? deviceInfo);

		/// <summary>
		/// (IZ)V is an int then a boolean, matching volume then muted; the _IZ suffix mirrors that
		/// order.
		/// </summary>
		[Register ("onDeviceVolumeChanged", "(IZ)V", "GetOnDeviceVolumeChanged_IZHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnDeviceVolumeChanged (int volume, bool muted);

		/// <summary>
		/// Two objects in order, Player then Player$Events; the Player argument reaches .NET as
		/// IPlayer, whose Register attribute names IPlayerInvoker as its wrapper.
		/// </summary>
		[Register ("onEvents", "(Lcom/google/android/exoplayer2/Player;Lcom/google/android/exoplayer2/Player$Events;)V", "GetOnEvents_Lcom_google_android_exoplayer2_Player_Lcom_google_android_exoplayer2_Player_Events_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnEvents (global::Com.Google.Android.Exoplayer2.IPlayer? player, global::Com.Google.Android.Exoplayer2.PlayerEvents? events);

		/// <summary>
		/// (Z)V is a single boolean.
		/// </summary>
		[Register ("onIsLoadingChanged", "(Z)V", "GetOnIsLoadingChanged_ZHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnIsLoadingChanged (bool isLoading);

		[Register ("onIsPlayingChanged", "(Z)V", "GetOnIsPlayingChanged_ZHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnIsPlayingChanged (bool isPlaying);

		/// <summary>
		/// Obsolete on the .NET side, so using or implementing it raises a compiler warning, yet it
		/// keeps its Register entry.
		/// </summary>
		[global::System.Obsolete]
		[Register ("onLoadingChanged", "(Z)V", "GetOnLoadingChanged_ZHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnLoadingChanged (bool isLoading);

		/// <summary>
		/// J is a Java long, bound as a C# long.
		/// </summary>
		[Register ("onMaxSeekToPreviousPositionChanged", "(J)V", "GetOnMaxSeekToPreviousPositionChanged_JHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnMaxSeekToPreviousPositionChanged (long maxSeekToPreviousPositionMs);

		/// <summary>
		/// The MediaItem comes first and the int reason second, as in the example's
		/// (Lcom/google/android/exoplayer2/MediaItem;I)V call.
		/// </summary>
		[Register ("onMediaItemTransition", "(Lcom/google/android/exoplayer2/MediaItem;I)V", "GetOnMediaItemTransition_Lcom_google_android_exoplayer2_MediaItem_IHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnMediaItemTransition (global::Com.Google.Android.Exoplayer2.MediaItem? mediaItem, int reason);

		[Register ("onMediaMetadataChanged", "(Lcom/google/android/exoplayer2/MediaMetadata;)V", "GetOnMediaMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnMediaMetadataChanged (global::Com.Google.Android.Exoplayer2.MediaMetadata? mediaMetadata);

		/// <summary>
		/// The Java metadata.Metadata class lands in a .NET namespace of the same name, so the type
		/// is written in full here.
		/// </summary>
		[Register ("onMetadata", "(Lcom/google/android/exoplayer2/metadata/Metadata;)V", "GetOnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnMetadata (global::Com.Google.Android.Exoplayer2.Metadata.Metadata? metadata);

		/// <summary>
		/// (ZI)V is a boolean then an int.
		/// </summary>
		[Register ("onPlayWhenReadyChanged", "(ZI)V", "GetOnPlayWhenReadyChanged_ZIHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnPlayWhenReadyChanged (bool playWhenReady, int reason);

		[Register ("onPlaybackParametersChanged", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetOnPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnPlaybackParametersChanged (global::Com.Google.Android.Exoplayer2.PlaybackParameters? playbackParameters);

		[Register ("onPlaybackStateChanged", "(I)V", "GetOnPlaybackStateChanged_IHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnPlaybackStateChanged (int playbackState);

		[Register ("onPlaybackSuppressionReasonChanged", "(I)V", "GetOnPlaybackSuppressionReasonChanged_IHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnPlaybackSuppressionReasonChanged (int playbackSuppressionReason);

		/// <summary>
		/// Shares its descriptor with onPlayerErrorChanged below; only the Java method name tells
		/// them apart, so the two handler names differ only in that part.
		/// </summary>
		[Register ("onPlayerError", "(Lcom/google/android/exoplayer2/PlaybackException;)V", "GetOnPlayerError_Lcom_google_android_exoplayer2_PlaybackException_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnPlayerError (global::Com.Google.Android.Exoplayer2.PlaybackException? error);

		[Register ("onPlayerErrorChanged", "(Lcom/google/android/exoplayer2/PlaybackException;)V", "GetOnPlayerErrorChanged_Lcom_google_android_exoplayer2_PlaybackException_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnPlayerErrorChanged (global::Com.Google.Android.Exoplayer2.PlaybackException? error);

		/// <summary>
		/// Obsolete, with the same (ZI)V shape as onPlayWhenReadyChanged.
		/// </summary>
		[global::System.Obsolete]
		[Register ("onPlayerStateChanged", "(ZI)V", "GetOnPlayerStateChanged_ZIHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnPlayerStateChanged (bool playWhenReady, int playbackState);

		[Register ("onPlaylistMetadataChanged", "(Lcom/google/android/exoplayer2/MediaMetadata;)V", "GetOnPlaylistMetadataChanged_Lcom_google_android_exoplayer2_MediaMetadata_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnPlaylistMetadataChanged (global::Com.Google.Android.Exoplayer2.MediaMetadata? mediaMetadata);

		/// <summary>
		/// Obsolete single-int form; its handler name follows the same _I pattern as the
		/// non-obsolete int callbacks.
		/// </summary>
		[global::System.Obsolete]
		[Register ("onPositionDiscontinuity", "(I)V", "GetOnPositionDiscontinuity_IHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnPositionDiscontinuity (int reason);

		/// <summary>
		/// ()V takes nothing, so the handler name has no parameter suffix:
		/// GetOnRenderedFirstFrameHandler.
		/// </summary>
		[Register ("onRenderedFirstFrame", "()V", "GetOnRenderedFirstFrameHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnRenderedFirstFrame ();

		[Register ("onRepeatModeChanged", "(I)V", "GetOnRepeatModeChanged_IHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnRepeatModeChanged (int repeatMode);

		/// <summary>
		/// Like the next entry, J here is a single long.
		/// </summary>
		[Register ("onSeekBackIncrementChanged", "(J)V", "GetOnSeekBackIncrementChanged_JHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnSeekBackIncrementChanged (long seekBackIncrementMs);

		[Register ("onSeekForwardIncrementChanged", "(J)V", "GetOnSeekForwardIncrementChanged_JHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnSeekForwardIncrementChanged (long seekForwardIncrementMs);

		[Register ("onShuffleModeEnabledChanged", "(Z)V", "GetOnShuffleModeEnabledChanged_ZHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnShuffleModeEnabledChanged (bool shuffleModeEnabled);

		/// <summary>
		/// (Z)V, one boolean; the example's Java AudioListener also defines this name with the same
		/// descriptor.
		/// </summary>
		[Register ("onSkipSilenceEnabledChanged", "(Z)V", "GetOnSkipSilenceEnabledChanged_ZHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnSkipSilenceEnabledChanged (bool skipSilenceEnabled);

		/// <summary>
		/// (II)V is two ints, width then height; the example's Java call with 1920 and 1080 arrives
		/// as width 1920 and height 1080.
		/// </summary>
		[Register ("onSurfaceSizeChanged", "(II)V", "GetOnSurfaceSizeChanged_IIHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnSurfaceSizeChanged (int width, int height);

		/// <summary>
		/// A Timeline object followed by an int reason.
		/// </summary>
		[Register ("onTimelineChanged", "(Lcom/google/android/exoplayer2/Timeline;I)V", "GetOnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_IHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnTimelineChanged (global::Com.Google.Android.Exoplayer2.Timeline? timeline, int reason);

		/// <summary>
		/// The Java package trackselection keeps its lowercase inner letters in the .NET namespace
		/// Trackselection.
		/// </summary>
		[Register ("onTrackSelectionParametersChanged", "(Lcom/google/android/exoplayer2/trackselection/TrackSelectionParameters;)V", "GetOnTrackSelectionParametersChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnTrackSelectionParametersChanged (global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionParameters? parameters);

		[Register ("onTracksChanged", "(Lcom/google/android/exoplayer2/Tracks;)V", "GetOnTracksChanged_Lcom_google_android_exoplayer2_Tracks_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnTracksChanged (global::Com.Google.Android.Exoplayer2.Tracks? tracks);

		/// <summary>
		/// One video.VideoSize object, written with its full .NET namespace.
		/// </summary>
		[Register ("onVideoSizeChanged", "(Lcom/google/android/exoplayer2/video/VideoSize;)V", "GetOnVideoSizeChanged_Lcom_google_android_exoplayer2_video_VideoSize_Handler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnVideoSizeChanged (global::Com.Google.Android.Exoplayer2.Video.VideoSize? videoSize);

		/// <summary>
		/// (F)V is one float, so 0.5f sent from Java arrives as 0.5.
		/// </summary>
		[Register ("onVolumeChanged", "(F)V", "GetOnVolumeChanged_FHandler:Com.Google.Android.Exoplayer2.IPlayerListenerInvoker, ExoPlayer.Common")]
		void OnVolumeChanged (float volume);
	}
}
