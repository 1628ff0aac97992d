namespace Jalrora.Core
{
    internal sealed class ClientContextConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>> e)
        {
            return e.Count;
        }
    }
}
