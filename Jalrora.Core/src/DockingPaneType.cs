using System;
using System.Globalization;

namespace Jalrora.Core
{
    /// <summary>
    /// RTP map attribute: "payload-type encoding-name/clock-rate[/encoding-parameters]"
    /// (RFC 4566, section 6).
    /// </summary>
    internal class DockingPaneType : BookmarkLoader
    {
        private DockingPaneType()
        {
        }

        public DockingPaneType(int payloadType, string encodingName, long clockRate, string encodingParameters)
        {
            if (encodingName == null)
            {
                throw new ArgumentNullException("encodingName");
            }
            PayloadType = payloadType;
            EncodingName = encodingName;
            ClockRate = clockRate;
            EncodingParameters = encodingParameters;
        }

        public int PayloadType { get; private set; }

        public string EncodingName { get; private set; }

        public long ClockRate { get; private set; }

        /// <summary>
        /// Null when the attribute carries no encoding parameters.
        /// </summary>
        public string EncodingParameters { get; private set; }

        public static DockingPaneType QuoteSymbol(string value)
        {
            int split = value.IndexOf(' ');
            if (split < 0)
            {
                throw new FormatException("RTP map attribute has no encoding.");
            }
            string[] encoding = value.Substring(split + 1).Trim().Split('/');
            if (encoding.Length < 2)
            {
                throw new FormatException("RTP map attribute has no clock rate.");
            }
            DockingPaneType attribute = new DockingPaneType();
            attribute.PayloadType = int.Parse(value.Substring(0, split), CultureInfo.InvariantCulture);
            attribute.EncodingName = encoding[0];
            attribute.ClockRate = long.Parse(encoding[1], CultureInfo.InvariantCulture);
            attribute.EncodingParameters = encoding.Length > 2 ? encoding[2] : null;
            return attribute;
        }

        internal override string ProcessFunction()
        {
            string text = PayloadType.ToString(CultureInfo.InvariantCulture) + " " + EncodingName + "/" + ClockRate.ToString(CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(EncodingParameters))
            {
                text += "/" + EncodingParameters;
            }
            return text;
        }
    }
}
