/*
 * Event data holding one MediaMetadata value, set by the constructor and read through
 * MediaMetadata, with the same shape as MediaMetadataChangedEventArgs.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class PlaylistMetadataChangedEventArgs : EventArgs
    {
        private MediaMetadata mediaMetadata;

        public PlaylistMetadataChangedEventArgs(MediaMetadata mediaMetadata)
        {
            this.mediaMetadata = mediaMetadata;
        }

        public MediaMetadata MediaMetadata
        {
            get { return mediaMetadata; }
        }
    }
}
