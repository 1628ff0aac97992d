namespace Jalrora.Core
{
    internal sealed class StoreOptionsConditionAttribute
    {
        internal static void ProcessFunction(UnbindArgs e, QueueLayout<DiskDictionary> o)
        {
            e.OnFailure = o;
        }
    }
}
