namespace Jalrora.Core
{
    internal sealed class NetworkSerializerConditionAttribute
    {
        internal static bool ProcessFunction(StubManager e)
        {
            return e.IsRetry;
        }
    }
}
