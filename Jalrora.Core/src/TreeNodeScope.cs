namespace Jalrora.Core
{
    internal sealed class TreeNodeScope
    {
        internal static void ProcessFunction(SctpChunk e, bool o)
        {
            e.Unrecognized = o;
        }
    }
}
