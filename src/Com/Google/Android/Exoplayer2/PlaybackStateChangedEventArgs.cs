/*
 * Event data carrying one playback state as a raw int, stored by the constructor and returned by
 * PlaybackState.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class PlaybackStateChangedEventArgs : EventArgs
    {
        private int playbackState;

        public PlaybackStateChangedEventArgs(int playbackState)
        {
            this.playbackState = playbackState;
        }

        public int PlaybackState
        {
            get { return playbackState; }
        }
    }
}
