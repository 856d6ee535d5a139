/*
 * Event data holding one TrackSelectionParameters value from the Trackselection namespace, stored
 * by the constructor and returned unchanged by the read-only Parameters property.
 */
using System;
using Com.Google.Android.Exoplayer2.Trackselection;

namespace Com.Google.Android.Exoplayer2
{
    public class TrackSelectionParametersChangedEventArgs : EventArgs
    {
        private TrackSelectionParameters parameters;

        public TrackSelectionParametersChangedEventArgs(TrackSelectionParameters parameters)
        {
            this.parameters = parameters;
        }

        public TrackSelectionParameters Parameters
        {
            get { return parameters; }
        }
    }
}
