/*
 * Event data holding the PlaybackException passed to the constructor, null included, and exposing
 * it read-only through Error.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class PlayerErrorChangedEventArgs : EventArgs
    {
        private PlaybackException error;

        public PlayerErrorChangedEventArgs(PlaybackException error)
        {
            this.error = error;
        }

        public PlaybackException Error
        {
            get { return error; }
        }
    }
}
