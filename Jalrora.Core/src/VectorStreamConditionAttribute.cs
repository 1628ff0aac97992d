namespace Jalrora.Core
{
    internal sealed class VectorStreamConditionAttribute
    {
        internal static void ProcessFunction(NetworkCollection e, QueueLayout<FormService> o)
        {
            e.OnBeforeSend = o;
        }
    }
}
