/*
 * Event data pairing an int volume with a muted flag; both are set together in the constructor and
 * read back separately.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class DeviceVolumeChangedEventArgs : EventArgs
    {
        private int volume;
        private bool muted;

        public DeviceVolumeChangedEventArgs(int volume, bool muted)
        {
            this.volume = volume;
            this.muted = muted;
        }

        public int Volume
        {
            get { return volume; }
        }

        public bool Muted
        {
            get { return muted; }
        }
    }
}
