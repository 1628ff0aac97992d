using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    /// <summary>
    /// A client known to the server: its id and the records it has bound.
    /// </summary>
    [ComVisible(true)]
    public class SubscribedClient : VALMEBEX.Serializable
    {
        private Guid clientId;
        private Dictionary<string, Record> boundRecords;

        public Guid ClientId
        {
            get { return clientId; }
            set { clientId = value; IsDirty = true; }
        }

        public Dictionary<string, Record> BoundRecords
        {
            get { return boundRecords; }
            set { boundRecords = value; IsDirty = true; }
        }
    }
}
