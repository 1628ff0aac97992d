namespace Jalrora.Core
{
    internal sealed class WindowTokenConditionAttribute
    {
        internal static void ProcessFunction(SctpCommonHeader e, int o)
        {
            e.SourcePortNumber = o;
        }
    }
}
