/*
 * Event data carrying one float volume, stored as given by the constructor and returned through
 * the read-only Volume property.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class VolumeChangedEventArgs : EventArgs
    {
        private float volume;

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
