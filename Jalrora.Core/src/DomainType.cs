using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// ICE check list (RFC 8445 section 6.1.2): candidate pairs kept in descending pair priority.
    /// All access goes through one lock, so it can be used from the transport threads.
    /// </summary>
    internal class DomainType
    {
        private readonly List<CandidatePair> links = new List<CandidatePair>();
        private readonly object syncRoot = new object();

        /// <summary>
        /// A snapshot of the pairs, highest priority first.
        /// </summary>
        public CandidatePair[] Links
        {
            get
            {
                lock (syncRoot)
                {
                    return links.ToArray();
                }
            }
        }

        /// <summary>
        /// Inserts the pair after every pair of higher or equal priority; a pair already in the
        /// list is not added again.
        /// </summary>
        public void ProcessFunction(CandidatePair link)
        {
            lock (syncRoot)
            {
                if (links.Contains(link))
                {
                    return;
                }
                int index = 0;
                while (index < links.Count && links[index].Priority >= link.Priority)
                {
                    index++;
                }
                links.Insert(index, link);
            }
        }

        /// <summary>
        /// The local candidate of the first pair whose local address and port match, or null.
        /// </summary>
        public IceCandidate ProcessFunction(string address, int port)
        {
            lock (syncRoot)
            {
                foreach (CandidatePair link in links)
                {
                    IceCandidate local = link.LocalCandidate;
                    if (local != null && local.Port == port && local.IPAddress == address)
                    {
                        return local;
                    }
                }
            }
            return null;
        }
    }
}
