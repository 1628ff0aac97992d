using System;
using System.Globalization;
using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// Candidate attribute (RFC 8445 / RFC 8839, section 5.1): "foundation component-id
    /// transport priority connection-address port typ candidate-type [raddr related-address
    /// rport related-port]".
    /// </summary>
    internal class CandidateAttribute : BookmarkLoader
    {
        private CandidateAttribute()
        {
        }

        /// <summary>
        /// A null or empty related address leaves the raddr and rport parts out of the text form.
        /// </summary>
        public CandidateAttribute(string foundation, int componentId, long priority, string connectionAddress, int port,
            string candidateType, string relatedAddress, int relatedPort)
        {
            if (foundation == null)
            {
                throw new ArgumentNullException("foundation");
            }
            if (connectionAddress == null)
            {
                throw new ArgumentNullException("connectionAddress");
            }
            if (candidateType == null)
            {
                throw new ArgumentNullException("candidateType");
            }
            Foundation = foundation;
            ComponentId = componentId;
            Transport = "UDP";
            Priority = priority;
            ConnectionAddress = connectionAddress;
            Port = port;
            CandidateType = candidateType;
            RelatedAddress = relatedAddress;
            RelatedPort = relatedPort;
        }

        public string Foundation { get; private set; }

        public int ComponentId { get; private set; }

        public string Transport { get; private set; }

        public long Priority { get; private set; }

        public string ConnectionAddress { get; private set; }

        public int Port { get; private set; }

        public string CandidateType { get; private set; }

        public string RelatedAddress { get; private set; }

        public int RelatedPort { get; private set; }

        /// <summary>
        /// Parses the attribute value. Extension name/value pairs after the type are skipped,
        /// apart from raddr and rport.
        /// </summary>
        public static CandidateAttribute Parse(string value)
        {
            string[] parts = value.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 8 || !string.Equals(parts[6], "typ", StringComparison.OrdinalIgnoreCase))
            {
                throw new FormatException("Candidate attribute is malformed.");
            }
            CandidateAttribute attribute = new CandidateAttribute();
            attribute.Foundation = parts[0];
            attribute.ComponentId = int.Parse(parts[1], CultureInfo.InvariantCulture);
            attribute.Transport = parts[2];
            attribute.Priority = long.Parse(parts[3], CultureInfo.InvariantCulture);
            attribute.ConnectionAddress = parts[4];
            attribute.Port = int.Parse(parts[5], CultureInfo.InvariantCulture);
            attribute.CandidateType = parts[7];
            for (int i = 8; i + 1 < parts.Length; i += 2)
            {
                if (string.Equals(parts[i], "raddr", StringComparison.OrdinalIgnoreCase))
                {
                    attribute.RelatedAddress = parts[i + 1];
                }
                else if (string.Equals(parts[i], "rport", StringComparison.OrdinalIgnoreCase))
                {
                    attribute.RelatedPort = int.Parse(parts[i + 1], CultureInfo.InvariantCulture);
                }
            }
            return attribute;
        }

        internal override string ProcessFunction()
        {
            StringBuilder text = new StringBuilder();
            text.Append(Foundation).Append(' ');
            text.Append(ComponentId.ToString(CultureInfo.InvariantCulture)).Append(' ');
            text.Append(Transport).Append(' ');
            text.Append(Priority.ToString(CultureInfo.InvariantCulture)).Append(' ');
            text.Append(ConnectionAddress).Append(' ');
            text.Append(Port.ToString(CultureInfo.InvariantCulture));
            text.Append(" typ ").Append(CandidateType);
            if (!string.IsNullOrEmpty(RelatedAddress))
            {
                text.Append(" raddr ").Append(RelatedAddress);
                text.Append(" rport ").Append(RelatedPort.ToString(CultureInfo.InvariantCulture));
            }
            return text.ToString();
        }
    }
}
