using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for a remote candidate that could not be added.
    /// </summary>
    public class EmulatorSite : VALMEBEX.Dynamic
    {
        /// <summary>The link that raised the callback.</summary>
        public ConferenceLink Link { get; set; }
        /// <summary>The candidate text.</summary>
        public string Candidate { get; set; }
        /// <summary>The exception that caused the failure.</summary>
        public Exception Exception { get; set; }
    }
}
