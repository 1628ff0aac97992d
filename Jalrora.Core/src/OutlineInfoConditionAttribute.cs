namespace Jalrora.Core
{
    internal sealed class OutlineInfoConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, string> e, string o, string p)
        {
            e[o] = p;
        }
    }
}
