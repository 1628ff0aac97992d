namespace Jalrora.Core
{
    internal sealed class PcitureContextConditionAttribute
    {
        internal static void ProcessFunction(ReferenceSite e, byte[] o)
        {
            e.ChunkBytes = o;
        }
    }
}
