namespace Jalrora.Core
{
    /// <summary>
    /// Random parameter (type 0x8002, RFC 4895): the endpoint's random number for chunk
    /// authentication.
    /// </summary>
    internal class QueueTree : SctpParameter
    {
        public QueueTree(byte[] random) : base(0x8002, random)
        {
        }

        public byte[] Random
        {
            get
            {
                return ParameterValue;
            }
        }
    }
}
