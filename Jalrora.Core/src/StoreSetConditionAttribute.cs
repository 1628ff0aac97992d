namespace Jalrora.Core
{
    internal sealed class StoreSetConditionAttribute
    {
        internal static void ProcessFunction(StubManager e, bool? o)
        {
            e.Synchronous = o;
        }
    }
}
