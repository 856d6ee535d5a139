/*
 * Event data holding one VideoSize value, stored by the constructor and returned unchanged by the
 * read-only VideoSize property.
 */
using System;
using Com.Google.Android.Exoplayer2.Video;

namespace Com.Google.Android.Exoplayer2
{
    public class VideoSizeChangedEventArgs : EventArgs
    {
        private VideoSize videoSize;

        public VideoSizeChangedEventArgs(VideoSize videoSize)
        {
            this.videoSize = videoSize;
        }

        public VideoSize VideoSize
        {
            get { return videoSize; }
        }
    }
}
