namespace Jalrora.Core
{
    internal sealed class StoreLayoutConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, PaneTable> e, string o, PaneTable p)
        {
            e.Add(o, p);
        }
    }
}
