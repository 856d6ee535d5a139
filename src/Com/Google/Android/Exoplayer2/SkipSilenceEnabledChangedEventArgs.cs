/*
 * Event data with a single skip-silence flag, set once in the constructor and read back unchanged
 * through the SkipSilenceEnabled property.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class SkipSilenceEnabledChangedEventArgs : EventArgs
    {
        private bool skipSilenceEnabled;

        public SkipSilenceEnabledChangedEventArgs(bool skipSilenceEnabled)
        {
            this.skipSilenceEnabled = skipSilenceEnabled;
        }

        public bool SkipSilenceEnabled
        {
            get { return skipSilenceEnabled; }
        }
    }
}
