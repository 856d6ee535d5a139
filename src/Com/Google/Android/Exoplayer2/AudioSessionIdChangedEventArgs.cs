/*
 * Event data holding one audio session id, an int set once in the constructor and read back
 * unchanged through AudioSessionId.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
    public class AudioSessionIdChangedEventArgs : EventArgs
    {
        private int audioSessionId;

        public AudioSessionIdChangedEventArgs(int audioSessionId)
        {
            this.audioSessionId = audioSessionId;
        }

        public int AudioSessionId
        {
            get { return audioSessionId; }
        }
    }
}
