using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for an offer or answer that was created.
    /// </summary>
    public class FormStream : VALMEBEX.Dynamic
    {
        /// <summary>The link that raised the callback.</summary>
        public ConferenceLink Link { get; set; }
        /// <summary>The offer or answer.</summary>
        public AddinTable OfferAnswer { get; set; }
    }
}
