namespace Jalrora.Core
{
    internal sealed class ServerHelper
    {
        internal static int ProcessFunction(System.Collections.Generic.List<SctpChunk> e)
        {
            return e.Count;
        }
    }
}
