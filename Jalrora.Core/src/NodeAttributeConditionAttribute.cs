namespace Jalrora.Core
{
    internal sealed class NodeAttributeConditionAttribute
    {
        internal static void ProcessFunction(DiskLayout e, byte[] o)
        {
            e.Payload = o;
        }
    }
}
