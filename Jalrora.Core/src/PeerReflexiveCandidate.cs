/*
 * Builds a UDP candidate whose base is the related candidate passed in. It copies a value from
 * that related candidate, and when the related candidate yields a host candidate, it links the two
 * and computes its priority from that host's local preference. GetServerAddress returns null.
 */
namespace Jalrora.Core
{
    internal sealed class PeerReflexiveCandidate : UdpCandidate
    {
        /// <summary>
        /// Type preference passed to QuoteSymbol; the static initializer sets it once, before any
        /// constructor reads it.
        /// </summary>
        private static byte relayKind = (byte)StreamCollection.ProcessFunction(31700);

        public PeerReflexiveCandidate(string host, int port, int localPort, string localHost, int timeout, UdpCandidate related) : base(host, port, localPort, localHost, timeout)
        {
            this.SetBaseCandidate((IceCandidate)related);

            if (related != null)
            {
                PcitureConditionAttribute.ProcessFunction(this, ActivatorListConditionAttribute.ProcessFunction(related));

                // Priority is set only when a host candidate is found. With a null related
                // candidate, or with no host candidate, this constructor leaves Priority
                // untouched.
                if (FormResolverActionInfo.ProcessFunction(related) != null)
                {
                    HostCandidate settings = ActivatorCollectionActionInfo.ProcessFunction(related);

                    SymbolEventArgsConditionAttribute.ProcessFunction(settings, this);

                    this.QuoteSymbol(relayKind, settings.LocalPreference);
                }
            }
        }

        public override TransportAddress GetServerAddress()
        {
            return null;
        }
        /// <summary>
        /// Sets this candidate's priority from the candidate type preference and the local preference
        /// of its host candidate (RFC 8445 section 5.1.2.1).
        /// </summary>
        private void QuoteSymbol(byte typePreference, int localPreference)
        {
            Priority = ComputePriority(typePreference, localPreference, ComponentId);
        }
    }
}
