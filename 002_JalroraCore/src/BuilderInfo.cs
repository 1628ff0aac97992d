using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// Identity of a publishing client as carried in a message: its client id and the records
    /// bound to it. Read from and written to JSON by ViewConverter.
    /// </summary>
    public class BuilderInfo : VALMEBEX.Serializable
    {
        /// <summary>
        /// Gets or sets the client id; null when the message did not carry one.
        /// </summary>
        public Guid? ClientId { get; set; }

        /// <summary>
        /// Gets or sets the records bound to the client, keyed by record key.
        /// </summary>
        public Dictionary<string, VALMEBEX.WebSync.Record> BoundRecords { get; set; }

        /// <summary>
        /// Parses the JSON form; null or empty text gives null.
        /// </summary>
        public static BuilderInfo RegisterPath(string json)
        {
            return ControlDictionary.QuoteSymbol<BuilderInfo>(json, new ConfigToken<BuilderInfo>(ViewConverter.byo), new ActivatorEditor<BuilderInfo>(ViewConverter.ProcessFunction));
        }
    }
}
