namespace Jalrora.Core
{
    /// <summary>
    /// Chunk List parameter (type 0x8003, RFC 4895): one byte per chunk type that must be
    /// authenticated.
    /// </summary>
    internal class ToolbarSet : SctpParameter
    {
        public ToolbarSet(byte[] chunkTypes) : base(0x8003, chunkTypes)
        {
        }

        public byte[] ChunkTypes
        {
            get
            {
                return ParameterValue;
            }
        }
    }
}
