/*
 * Event data holding one Tracks value, set by the constructor and returned by the read-only Tracks
 * property.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class TracksChangedEventArgs : EventArgs
    {
        private Tracks tracks;

        public TracksChangedEventArgs(Tracks tracks)
        {
            this.tracks = tracks;
        }

        public Tracks Tracks
        {
            get { return tracks; }
        }
    }
}
