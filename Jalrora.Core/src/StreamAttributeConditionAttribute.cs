namespace Jalrora.Core
{
    internal sealed class StreamAttributeConditionAttribute
    {
        internal static void ProcessFunction(StunClientFailureArgs e, string o)
        {
            e.ServerIPAddress = o;
        }
    }
}
