namespace Jalrora.Core
{
    internal sealed class ClientInvokerConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, PaneTable> e, string o)
        {
            return e.Remove(o);
        }
    }
}
