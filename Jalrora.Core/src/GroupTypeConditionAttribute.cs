namespace Jalrora.Core
{
    internal sealed class GroupTypeConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>>> e, string o, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>> p)
        {
            e[o] = p;
        }
    }
}
