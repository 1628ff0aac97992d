namespace Jalrora.Core
{
    internal sealed class FormScopeConditionAttribute
    {
        internal static void ProcessFunction(SctpCommonHeader e, int o)
        {
            e.DestinationPortNumber = o;
        }
    }
}
