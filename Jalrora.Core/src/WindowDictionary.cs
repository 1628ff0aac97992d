using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    /// <summary>
    /// Result of a request: the id of the client it was meant for and that client's bound
    /// records.
    /// </summary>
    [ComVisible(true)]
    public class WindowDictionary : VALMEBEX.Serializable
    {
        private Guid? clientId;
        private Dictionary<string, Record> boundRecords;

        public Guid? ClientId
        {
            get { return clientId; }
            set { clientId = value; IsDirty = true; }
        }

        public Dictionary<string, Record> BoundRecords
        {
            get { return boundRecords; }
            set { boundRecords = value; IsDirty = true; }
        }

        /// <summary>
        /// Parses the text written by SignallingSerializer; null or the null token gives null.
        /// </summary>
        public static WindowDictionary RegisterPath(string json)
        {
            return JsonTextSerializer.DeserializeObject<WindowDictionary>(json, SignallingSerializer.byp, SignallingSerializer.ProcessFunction);
        }
    }
}
