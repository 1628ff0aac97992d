namespace Jalrora.Core
{
    internal sealed class StoreServiceConditionAttribute
    {
        internal static void ProcessFunction(CommandDictionary e, PartitionOptions o) { e.MethodArgs = o; }
    }
}
