namespace Jalrora.Core
{
    internal sealed class FunctionSite
    {
        internal static void ProcessFunction(QueueLayout<DeviceCollection> e, DeviceCollection o)
        {
            e(o);
        }
    }
}
