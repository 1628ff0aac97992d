using System;
using System.Collections.Generic;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    /// <summary>
    /// The client that published a message: its id, when known, and the records it has bound.
    /// </summary>
    public class PublishingClient : VALMEBEX.Serializable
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
        /// Parses the JSON form; null or empty text gives null.
        /// </summary>
        public static PublishingClient RegisterPath(string json)
        {
            return JsonTextSerializer.DeserializeObject<PublishingClient>(json, new ConfigToken<PublishingClient>(SignallingSerializer.byo), new ActivatorEditor<PublishingClient>(SignallingSerializer.ProcessFunction));
        }
    }
}
