namespace Jalrora.Core
{
    /// <summary>
    /// One media format of a stream: RTP payload type, encoding name, clock rate and optional
    /// encoding parameters (for audio, the channel count).
    /// </summary>
    public class PluginScope : VALMEBEX.Serializable
    {
        public PluginScope()
        {
        }

        public PluginScope(int payloadType, string encodingName, int clockRate, string encodingParameters)
        {
            PayloadType = payloadType;
            EncodingName = encodingName;
            ClockRate = clockRate;
            EncodingParameters = encodingParameters;
        }

        public int PayloadType { get; set; }

        public string EncodingName { get; set; }

        public int ClockRate { get; set; }

        public string EncodingParameters { get; set; }

        /// <summary>
        /// Looks this format up with a finder that matches on encoding name and clock rate, such
        /// as PaneDesigner.ClearClient(string, int), and returns what the finder returns.
        /// </summary>
        internal PluginScope ClearClient(System.Func<string, int, PluginScope> finder)
        {
            return finder(EncodingName, ClockRate);
        }
    }
}
