namespace Jalrora.Core
{
    /// <summary>
    /// An ICE candidate as exchanged through signalling: the SDP candidate attribute text
    /// (RFC 8839 section 5.1) and the index of the media description it belongs to.
    /// </summary>
    public class BuilderCollection : VALMEBEX.Dynamic
    {
        private string sdpCandidateAttribute;
        private int? sdpMediaIndex;

        public string SdpCandidateAttribute
        {
            get { return this.sdpCandidateAttribute; }
            set { this.sdpCandidateAttribute = value; }
        }

        public int? SdpMediaIndex
        {
            get { return this.sdpMediaIndex; }
            set { this.sdpMediaIndex = value; }
        }

        /// <summary>
        /// The candidate type named after "typ" in the attribute: host, srflx or relay. Any other
        /// type, or a missing or malformed attribute, gives 0.
        /// </summary>
        public Activator Type
        {
            get
            {
                if (this.sdpCandidateAttribute == null)
                {
                    return (Activator)0;
                }
                string[] parts = this.sdpCandidateAttribute.Split(' ');
                for (int i = 0; i < parts.Length - 1; i++)
                {
                    if (parts[i] == "typ")
                    {
                        switch (parts[i + 1])
                        {
                            case "host":
                                return Activator.ClearClient;
                            case "srflx":
                                return Activator.CopyPackage;
                            case "relay":
                                return Activator.captionLength;
                            default:
                                return (Activator)0;
                        }
                    }
                }
                return (Activator)0;
            }
        }

        /// <summary>
        /// JSON text of e.
        /// </summary>
        public static string ProcessFunction(BuilderCollection e)
        {
            return XmlFileProvider.ProcessFunction(e);
        }

        /// <summary>
        /// Reads a candidate from JSON text; null or too-short text gives null.
        /// </summary>
        public static BuilderCollection QuoteSymbol(string e)
        {
            return JsonTextSerializer.DeserializeObject<BuilderCollection>(e, new ConfigToken<BuilderCollection>(XmlFileProvider.brn), new ActivatorEditor<BuilderCollection>(XmlFileProvider.ProcessFunction));
        }
    }
}
