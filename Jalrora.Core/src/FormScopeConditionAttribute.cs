namespace Jalrora.Core
{
    internal sealed class FormScopeConditionAttribute
    {
        internal static void ProcessFunction(ConditionSettings e, int o)
        {
            e.DestinationPortNumber = o;
        }
    }
}
