using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// ICE valid list (RFC 8445 section 7.2.5.3.2): the pairs whose connectivity checks succeeded.
    /// </summary>
    internal class ContextToken
    {
        private readonly List<CandidatePair> links = new List<CandidatePair>();
        private readonly object syncRoot = new object();

        /// <summary>
        /// A snapshot of the valid pairs in the order they became valid.
        /// </summary>
        public CandidatePair[] ProcessFunction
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
        /// Adds the pair unless it is already in the list.
        /// </summary>
        public void Add(CandidatePair link)
        {
            lock (syncRoot)
            {
                if (!links.Contains(link))
                {
                    links.Add(link);
                }
            }
        }
    }
}
