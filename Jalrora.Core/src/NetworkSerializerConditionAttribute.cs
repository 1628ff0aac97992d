namespace Jalrora.Core
{
    internal sealed class NetworkSerializerConditionAttribute
    {
        internal static bool ProcessFunction(ClientMethodArgs e)
        {
            return e.IsRetry;
        }
    }
}
