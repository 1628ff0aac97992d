/*
 * Builds a UDP candidate learned from a server. Its base is the related candidate, and it records
 * the server endpoint. When the related candidate yields a host candidate, the two are linked and
 * the priority is computed from that host's local preference. GetServerAddress reads its result
 * through PaneInfoConditionAttribute rather than returning the ServerAddress field directly.
 */
namespace Jalrora.Core
{
    internal sealed class ServerReflexiveCandidate : UdpCandidate
    {
        /// <summary>
        /// Type preference fed to QuoteSymbol. It is initialized once when the type is first used,
        /// before any constructor runs.
        /// </summary>
        private static byte relayKind = (byte)StreamCollection.ProcessFunction(31860);

        private TransportAddress serverAddress;

        public ServerReflexiveCandidate(string host, int port, int localPort, string localHost, int timeout, UdpCandidate related, TransportAddress serverEndPoint) : base(host, port, localPort, localHost, timeout)
        {
            this.SetBaseCandidate((IceCandidate)related);

            // The server endpoint is recorded even when related is null; only linking and priority
            // depend on related.
            ActivatorSettingsConditionAttribute.ProcessFunction(this, serverEndPoint);

            if (related != null)
            {
                PcitureConditionAttribute.ProcessFunction(this, ActivatorListConditionAttribute.ProcessFunction(related));

                // Without a host candidate, the priority is not set by this constructor.
                if (FormResolverActionInfo.ProcessFunction(related) != null)
                {
                    HostCandidate settings = ActivatorCollectionActionInfo.ProcessFunction(related);

                    AssemblyInvokerConditionAttribute.ProcessFunction(settings, this);

                    this.QuoteSymbol(relayKind, settings.LocalPreference);
                }
            }
        }

        public TransportAddress ServerAddress
        {
            get
            {
                return serverAddress;
            }

            internal set
            {
                serverAddress = value;
            }
        }

        /// <summary>
        /// Sets the candidate priority (RFC 8445 section 5.1.2.1) from the type preference and the
        /// local preference, with this candidate's component id.
        /// </summary>
        internal void QuoteSymbol(byte typePreference, int localPreference)
        {
            this.Priority = ComputePriority(typePreference, localPreference, this.ComponentId);
        }

        public override TransportAddress GetServerAddress()
        {
            return PaneInfoConditionAttribute.ProcessFunction(this);
        }
    }
}
