using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for an offer or answer that could not be created.
    /// </summary>
    internal class DomainEditor : VALMEBEX.Dynamic
    {
        /// <summary>The link that raised the callback.</summary>
        public ConferenceLink Link { get; set; }
        /// <summary>The exception that caused the failure.</summary>
        public Exception Exception { get; set; }
    }
}
