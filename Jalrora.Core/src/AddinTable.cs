namespace Jalrora.Core
{
    /// <summary>
    /// An SDP offer or answer as it is exchanged between peers, with the tie breaker that decides
    /// which side wins when both send an offer at the same time.
    /// </summary>
    public class AddinTable : VALMEBEX.Serializable
    {
        /// <summary>
        /// The SDP message text.
        /// </summary>
        public string SdpMessage { get; set; }

        /// <summary>
        /// The tie breaker of the sending side.
        /// </summary>
        public string TieBreaker { get; set; }

        /// <summary>
        /// True for an offer, false for an answer.
        /// </summary>
        public bool IsOffer { get; set; }

        /// <summary>
        /// Serializes an offer or answer to its text form.
        /// </summary>
        public static string ProcessFunction(AddinTable e)
        {
            return XmlFileProvider.ProcessFunction(e);
        }

        /// <summary>
        /// Deserializes an offer or answer from its text form.
        /// </summary>
        public static AddinTable QuoteSymbol(string e)
        {
            return JsonTextSerializer.DeserializeObject<AddinTable>(e, new ConfigToken<AddinTable>(XmlFileProvider.ProcessFunction), new ActivatorEditor<AddinTable>(XmlFileProvider.ProcessFunction));
        }
    }
}
