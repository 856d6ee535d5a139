using System;
using Com.Google.Android.Exoplayer2.Audio;

namespace Com.Google.Android.Exoplayer2.Audio
{

    /// <summary>
    /// Event args for AudioAttributesChanged event
    /// </summary>
    public class AudioAttributesChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor and never changed, so every handler of one event sees the
        /// same value.
        /// </summary>
        AudioAttributes audioAttributes;
        public AudioAttributesChangedEventArgs(AudioAttributes audioAttributes)
        {
            this.audioAttributes = audioAttributes;
        }
        public AudioAttributes AudioAttributes
        {
            get { return audioAttributes; }
        }
    }

    /// <summary>
    /// Event args for SkipSilenceEnabledChanged event
    /// </summary>
    public class SkipSilenceEnabledChangedEventArgs : EventArgs
    {
        bool skipSilenceEnabled;
        public SkipSilenceEnabledChangedEventArgs(bool skipSilenceEnabled)
        {
            this.skipSilenceEnabled = skipSilenceEnabled;
        }
        public bool SkipSilenceEnabled
        {
            get { return skipSilenceEnabled; }
        }
    }

    /// <summary>
    /// Event args for VolumeChanged event
    /// </summary>
    public class VolumeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Stored as given, with no range check.
        /// </summary>
        float volume;

        public VolumeChangedEventArgs(float volume)
        {
            this.volume = volume;
        }

        public float Volume
        {
            get { return volume; }
        }
    }
}
