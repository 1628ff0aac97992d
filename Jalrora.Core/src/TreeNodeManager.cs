namespace Jalrora.Core
{
    internal sealed class TreeNodeManager
    {
        internal static void ProcessFunction(AspectTree e, string o)
        {
            e.IPAddress = o;
        }
    }
}
