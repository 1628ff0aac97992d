namespace Jalrora.Core
{
    internal sealed class WindowTokenConditionAttribute
    {
        internal static void ProcessFunction(ConditionSettings e, int o)
        {
            e.SourcePortNumber = o;
        }
    }
}
