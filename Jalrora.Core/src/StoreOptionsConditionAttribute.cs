namespace Jalrora.Core
{
    internal sealed class StoreOptionsConditionAttribute
    {
        internal static void ProcessFunction(UnbindArgs e, Callback<DiskDictionary> o)
        {
            e.OnFailure = o;
        }
    }
}
