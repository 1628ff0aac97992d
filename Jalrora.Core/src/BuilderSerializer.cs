namespace Jalrora.Core
{
    internal sealed class BuilderSerializer
    {
        internal static long ProcessFunction(SctpSackChunk e)
        {
            return e.CumulativeTSNACK;
        }
    }
}
