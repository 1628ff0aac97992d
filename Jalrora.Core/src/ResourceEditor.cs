using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// One publication: the channel, the data as JSON text, and the outcome the server reported.
    /// </summary>
    [ComVisible(true)]
    public class ResourceEditor : VALMEBEX.WebSync.Extensible
    {
        private string channel;
        private string dataJson;
        private string error;
        private bool successful;
        private DateTime? timestamp;

        public string Channel
        {
            get { return channel; }
            set { channel = value; IsDirty = true; }
        }

        public string DataJson
        {
            get { return dataJson; }
            set { dataJson = value; IsDirty = true; }
        }

        public string Error
        {
            get { return error; }
            set { error = value; IsDirty = true; }
        }

        public bool Successful
        {
            get { return successful; }
            set { successful = value; IsDirty = true; }
        }

        public DateTime? Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; IsDirty = true; }
        }
    }
}
