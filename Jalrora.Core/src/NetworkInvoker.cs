namespace Jalrora.Core
{
    internal sealed class NetworkInvoker
    {
        internal static long ProcessFunction(ConditionSettings e)
        {
            return e.VerificationTag;
        }
    }
}
