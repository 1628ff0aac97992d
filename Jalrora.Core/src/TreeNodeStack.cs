namespace Jalrora.Core
{
    internal sealed class TreeNodeStack
    {
        internal static void ProcessFunction(ViewStream e, int o)
        {
            e.Port = o;
        }
    }
}
