/*
 * Event data carrying one long, MaxSeekToPreviousPositionMs, stored by the constructor without
 * range checks and returned unchanged by the read-only property.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class MaxSeekToPreviousPositionChangedEventArgs : EventArgs
    {
        private long maxSeekToPreviousPositionMs;

        public MaxSeekToPreviousPositionChangedEventArgs(long maxSeekToPreviousPositionMs)
        {
            this.maxSeekToPreviousPositionMs = maxSeekToPreviousPositionMs;
        }

        public long MaxSeekToPreviousPositionMs
        {
            get { return maxSeekToPreviousPositionMs; }
        }
    }
}
