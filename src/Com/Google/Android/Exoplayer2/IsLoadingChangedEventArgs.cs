/*
 * Event data with a single loading flag, set by the constructor and read through IsLoading.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class IsLoadingChangedEventArgs : EventArgs
    {
        private bool isLoading;

        public IsLoadingChangedEventArgs(bool isLoading)
        {
            this.isLoading = isLoading;
        }

        public bool IsLoading
        {
            get { return isLoading; }
        }
    }
}
