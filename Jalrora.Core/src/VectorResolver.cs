namespace Jalrora.Core
{
    /// <summary>
    /// Forward-TSN-Supported parameter (type 0xC000, RFC 3758). It has no value; its presence
    /// announces partial reliability support.
    /// </summary>
    internal class VectorResolver : SctpParameter
    {
        public VectorResolver() : base(0xC000, new byte[0])
        {
        }
    }
}
