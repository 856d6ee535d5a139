/*
 * Event data holding one DeviceInfo value, stored at construction and exposed read-only through
 * the DeviceInfo property.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class DeviceInfoChangedEventArgs : EventArgs
    {
        private DeviceInfo deviceInfo;

        public DeviceInfoChangedEventArgs(DeviceInfo deviceInfo)
        {
            this.deviceInfo = deviceInfo;
        }

        public DeviceInfo DeviceInfo
        {
            get { return deviceInfo; }
        }
    }
}
