namespace Jalrora.Core
{
    internal sealed class ReferenceManagerConditionAttribute
    {
        internal static void ProcessFunction(FunctionOptions e, IconHelper<byte[], ImageTree> o)
        {
            e.SctpReceiveCallback = o;
        }
    }
}
