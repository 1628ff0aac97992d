namespace Jalrora.Core
{
    internal sealed class PcitureProvider
    {
        internal static byte[] ProcessFunction(ProcessLoader e)
        {
            return e.ChunksToBeAuthenticated;
        }
    }
}
