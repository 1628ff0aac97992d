namespace Jalrora.Core
{
    internal sealed class NodeServiceConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, AspectHelper> e, string o, AspectHelper p)
        {
            e[o] = p;
        }
    }
}
