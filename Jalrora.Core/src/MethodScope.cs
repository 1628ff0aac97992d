namespace Jalrora.Core
{
    internal sealed class MethodScope
    {
        internal static QueueLayout<FormService> ProcessFunction(NetworkCollection e)
        {
            return e.OnBeforeSend;
        }
    }
}
