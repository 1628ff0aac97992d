namespace Jalrora.Core
{
    internal sealed class MethodProviderConditionAttribute
    {
        internal static void ProcessFunction(SctpCommonHeader e, long o)
        {
            e.Checksum = o;
        }
    }
}
