namespace Jalrora.Core
{
    internal sealed class StoreSetConditionAttribute
    {
        internal static void ProcessFunction(ClientMethodArgs e, bool? o)
        {
            e.Synchronous = o;
        }
    }
}
