namespace Jalrora.Core
{
    internal sealed class ViewStack
    {
        internal static void ProcessFunction(System.Collections.Generic.List<long> e, int o, System.Collections.Generic.IEnumerable<long> p)
        {
            e.InsertRange(o, p);
        }
    }
}
