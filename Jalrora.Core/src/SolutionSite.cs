using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for an offer or answer that could not be accepted.
    /// </summary>
    internal class SolutionSite : VALMEBEX.Dynamic
    {
        /// <summary>The link that raised the callback.</summary>
        public ConferenceLink Link { get; set; }
        /// <summary>The offer or answer.</summary>
        public AddinTable OfferAnswer { get; set; }
        /// <summary>The exception that caused the failure.</summary>
        public Exception Exception { get; set; }
    }
}
