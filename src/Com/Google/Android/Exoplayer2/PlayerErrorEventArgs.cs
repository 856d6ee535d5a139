/*
 * Event data wrapping one PlaybackException, fixed at construction and read through Error; its
 * shape matches PlayerErrorChangedEventArgs.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class PlayerErrorEventArgs : EventArgs
    {
        private PlaybackException error;

        public PlayerErrorEventArgs(PlaybackException error)
        {
            this.error = error;
        }

        public PlaybackException Error
        {
            get { return error; }
        }
    }
}
