namespace Jalrora.Core
{
    /// <summary>
    /// Supported Extensions parameter (type 0x8008, RFC 5061): one byte per extension chunk type
    /// the endpoint supports.
    /// </summary>
    internal class EmulatorDesigner : SctpParameter
    {
        public EmulatorDesigner(byte[] chunkTypes) : base(0x8008, chunkTypes)
        {
        }

        public byte[] SupportedExtensions
        {
            get
            {
                return ParameterValue;
            }
        }
    }
}
