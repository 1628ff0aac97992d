namespace Jalrora.Core
{
    internal sealed class PathTable
    {
        internal static void ProcessFunction(TreeNodeToken e, byte[] o)
        {
            e.FCIPayload = o;
        }
    }
}
