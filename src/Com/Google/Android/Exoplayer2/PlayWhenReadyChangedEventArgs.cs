/*
 * Event data pairing a playWhenReady flag with an int reason code; both are set once by the
 * constructor and exposed through read-only properties.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class PlayWhenReadyChangedEventArgs : EventArgs
    {
        private bool playWhenReady;
        private int reason;

        public PlayWhenReadyChangedEventArgs(bool playWhenReady, int reason)
        {
            this.playWhenReady = playWhenReady;
            this.reason = reason;
        }

        public bool PlayWhenReady
        {
            get { return playWhenReady; }
        }

        public int Reason
        {
            get { return reason; }
        }
    }
}
