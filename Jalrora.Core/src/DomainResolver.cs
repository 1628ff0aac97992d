using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for a successful link operation that carries no data.
    /// </summary>
    internal class DomainResolver : VALMEBEX.Dynamic
    {
        /// <summary>The link that raised the callback.</summary>
        public ConferenceLink Link { get; set; }
    }
}
