namespace Jalrora.Core
{
    /// <summary>
    /// DONT-FRAGMENT attribute (RFC 5766 section 14.8). It has no value.
    /// </summary>
    internal sealed class TreeNodeDictionary : StunAttribute
    {
        public TreeNodeDictionary()
        {
        }

        public static new TreeNodeDictionary QuoteSymbol(byte[] data)
        {
            return new TreeNodeDictionary();
        }

        internal override byte[] ProcessFunction()
        {
            return new byte[0];
        }
    }
}
