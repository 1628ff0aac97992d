namespace Jalrora.Core
{
    internal sealed class PcitureManager
    {
        internal static System.Collections.Generic.List<SctpDataChunk> ProcessFunction()
        {
            return new System.Collections.Generic.List<SctpDataChunk>();
        }
    }
}
