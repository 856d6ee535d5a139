/*
 * Event data holding one Metadata value; the type is written fully qualified because Metadata also
 * names a namespace and this class's property.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class MetadataEventArgs : EventArgs
    {
        private Com.Google.Android.Exoplayer2.Metadata.Metadata metadata;

        public MetadataEventArgs(Com.Google.Android.Exoplayer2.Metadata.Metadata metadata)
        {
            this.metadata = metadata;
        }

        public Com.Google.Android.Exoplayer2.Metadata.Metadata Metadata
        {
            get { return metadata; }
        }
    }
}
