/*
 * Event data that carries one AudioAttributes value, fixed by the constructor and exposed only
 * through a read-only property.
 */
using System;
using Com.Google.Android.Exoplayer2.Audio;

namespace Com.Google.Android.Exoplayer2
{
    public class AudioAttributesChangedEventArgs : EventArgs
    {
        private AudioAttributes audioAttributes;

        public AudioAttributesChangedEventArgs(AudioAttributes audioAttributes)
        {
            // Stored as given, null included.
            this.audioAttributes = audioAttributes;
        }

        public AudioAttributes AudioAttributes
        {
            get { return audioAttributes; }
        }
    }
}
