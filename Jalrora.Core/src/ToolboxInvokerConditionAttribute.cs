namespace Jalrora.Core
{
    internal sealed class ToolboxInvokerConditionAttribute
    {
        internal static byte[] ProcessFunction(AddinEditor e)
        {
            return e.Buffer;
        }
    }
}
