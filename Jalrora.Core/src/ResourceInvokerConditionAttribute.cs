namespace Jalrora.Core
{
    internal sealed class ResourceInvokerConditionAttribute
    {
        internal static void ProcessFunction(MemoryInfo e, string o)
        {
            e.Value = o;
        }
    }
}
