namespace Jalrora.Core
{
    internal sealed class StoreQueueConditionAttribute
    {
        internal static string ProcessFunction(ToolbarLoader e)
        {
            return e.RemoteFingerprintAlgorithm;
        }
    }
}
