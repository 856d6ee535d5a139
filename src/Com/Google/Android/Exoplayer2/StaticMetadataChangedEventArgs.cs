/*
 * Wraps a list of metadata entries as event arguments, keeping the caller's list reference and
 * exposing it through a getter only.
 */
using System;
using System.Collections.Generic;
using Com.Google.Android.Exoplayer2.Metadata;

namespace Com.Google.Android.Exoplayer2
{
    public class StaticMetadataChangedEventArgs : EventArgs
    {
        private IList<Metadata.Metadata> metadataList;

        /// <summary>
        /// No null check here, so a null list is stored and returned as null.
        /// </summary>
        public StaticMetadataChangedEventArgs(IList<Metadata.Metadata> metadataList)
        {
            this.metadataList = metadataList;
        }

        public IList<Metadata.Metadata> MetadataList { get { return this.metadataList; } }
    }
}
