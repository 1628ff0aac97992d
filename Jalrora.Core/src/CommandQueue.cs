using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// One notification sent to a client: the data as JSON text and the outcome the server reported.
    /// </summary>
    [ComVisible(true)]
    public class CommandQueue : VALMEBEX.WebSync.Extensible
    {
        private string dataJson;
        private string error;
        private bool successful;
        private DateTime? timestamp;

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
