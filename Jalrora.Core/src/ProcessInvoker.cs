namespace Jalrora.Core
{
    internal sealed class ProcessInvoker
    {
        internal static ConfigToken<DeviceEventArgs> ProcessFunction()
        {
            return AssistantType.CreateHttpTransfer;
        }
    }
}
