/*
 * Event data carrying one long, SeekForwardIncrementMs, stored by the constructor as given, with
 * no sign or range check, and returned by a read-only property.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class SeekForwardIncrementChangedEventArgs : EventArgs
    {
        private long seekForwardIncrementMs;

        public SeekForwardIncrementChangedEventArgs(long seekForwardIncrementMs)
        {
            this.seekForwardIncrementMs = seekForwardIncrementMs;
        }

        public long SeekForwardIncrementMs
        {
            get { return seekForwardIncrementMs; }
        }
    }
}
