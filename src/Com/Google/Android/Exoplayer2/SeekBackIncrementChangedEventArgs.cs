/*
 * Event data carrying one long, SeekBackIncrementMs, stored by the constructor as given, with no
 * sign or range check, and returned read-only.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class SeekBackIncrementChangedEventArgs : EventArgs
    {
        private long seekBackIncrementMs;

        public SeekBackIncrementChangedEventArgs(long seekBackIncrementMs)
        {
            this.seekBackIncrementMs = seekBackIncrementMs;
        }

        public long SeekBackIncrementMs
        {
            get { return seekBackIncrementMs; }
        }
    }
}
