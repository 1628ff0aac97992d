namespace Jalrora.Core
{
    internal sealed class NetworkStackConditionAttribute
    {
        internal static void ProcessFunction(StunClientFailureArgs e, int o)
        {
            e.Timeout = o;
        }
    }
}
