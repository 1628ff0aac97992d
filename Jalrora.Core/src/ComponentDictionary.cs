using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Fingerprint attribute of a session description: the hash function that was used and the
    /// certificate fingerprint it produced, written as "hash-function fingerprint" (RFC 8122).
    /// </summary>
    internal class ComponentDictionary : BookmarkLoader
    {
        private ComponentDictionary()
        {
        }

        public ComponentDictionary(string hashFunction, string fingerprint)
        {
            if (hashFunction == null)
            {
                throw new ArgumentNullException("hashFunction");
            }
            if (fingerprint == null)
            {
                throw new ArgumentNullException("fingerprint");
            }
            HashFunction = hashFunction;
            Fingerprint = fingerprint;
        }

        public string HashFunction { get; private set; }

        public string Fingerprint { get; private set; }

        /// <summary>
        /// Parses the attribute value; the hash function ends at the first space.
        /// </summary>
        public static ComponentDictionary QuoteSymbol(string value)
        {
            int split = value.IndexOf(' ');
            if (split < 0)
            {
                throw new FormatException("Fingerprint attribute has no hash function.");
            }
            ComponentDictionary attribute = new ComponentDictionary();
            attribute.HashFunction = value.Substring(0, split);
            attribute.Fingerprint = value.Substring(split + 1).Trim();
            return attribute;
        }

        internal override string ProcessFunction()
        {
            return HashFunction + " " + Fingerprint;
        }
    }
}
