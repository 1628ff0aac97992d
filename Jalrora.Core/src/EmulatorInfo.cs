/*
 * Compares two object identifiers by delegating to Asn1ObjectIdentifierElement.HideForm, and holds
 * the commonName arcs.
 */
using System;


namespace Jalrora.Core
{
    internal sealed class EmulatorInfo
    {
        public EmulatorInfo()
		{}
		
		public static Boolean OidEquals(long[] e, long[] o)
		{
			Boolean p = Asn1ObjectIdentifierElement.HideForm(e, o);
			
			return p;
        }

        /// <summary>
        /// id-at-commonName (2.5.4.3).
        /// </summary>
        internal static readonly long[] GenerateFile = new long[] { 2, 5, 4, 3 };
    }
}
