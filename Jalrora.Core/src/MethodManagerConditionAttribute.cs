namespace Jalrora.Core
{
    internal sealed class MethodManagerConditionAttribute
    {
        internal static void ProcessFunction(ToolbarLoader e, IconHelper<byte[], ImageTree> o)
        {
            e.SctpReceiveCallback = o;
        }
    }
}
