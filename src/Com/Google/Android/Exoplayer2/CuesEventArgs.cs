/*
 * Event data carrying the CueGroup handed to the constructor, readable but not replaceable through
 * the CueGroup property.
 */
using System;
using Com.Google.Android.Exoplayer2.Text;

namespace Com.Google.Android.Exoplayer2
{
    public class CuesEventArgs : EventArgs
    {
        private CueGroup cueGroup;

        public CuesEventArgs(CueGroup cueGroup)
        {
            this.cueGroup = cueGroup;
        }

        public CueGroup CueGroup
        {
            get { return cueGroup; }
        }
    }
}
