/*
 * Event data holding one MediaMetadata value, stored by the constructor and returned unchanged by
 * the read-only MediaMetadata property.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class MediaMetadataChangedEventArgs : EventArgs
    {
        private MediaMetadata mediaMetadata;

        public MediaMetadataChangedEventArgs(MediaMetadata mediaMetadata)
        {
            this.mediaMetadata = mediaMetadata;
        }

        public MediaMetadata MediaMetadata
        {
            get { return mediaMetadata; }
        }
    }
}
