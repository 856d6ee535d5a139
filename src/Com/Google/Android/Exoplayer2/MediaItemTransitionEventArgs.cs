/*
 * Event data pairing a MediaItem with an int reason; the constructor stores both as given and the
 * read-only properties return them.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class MediaItemTransitionEventArgs : EventArgs
    {
        private MediaItem mediaItem;
        /// <summary>
        /// Raw int whose codes are not checked here.
        /// </summary>
        private int reason;

        public MediaItemTransitionEventArgs(MediaItem mediaItem, int reason)
        {
            this.mediaItem = mediaItem;
            this.reason = reason;
        }

        public MediaItem MediaItem
        {
            get { return mediaItem; }
        }

        public int Reason
        {
            get { return reason; }
        }
    }
}
