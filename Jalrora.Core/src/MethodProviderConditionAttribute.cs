namespace Jalrora.Core
{
    internal sealed class MethodProviderConditionAttribute
    {
        internal static void ProcessFunction(ConditionSettings e, long o)
        {
            e.Checksum = o;
        }
    }
}
