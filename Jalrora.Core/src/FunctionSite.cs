namespace Jalrora.Core
{
    internal sealed class FunctionSite
    {
        internal static void ProcessFunction(Callback<DeviceCollection> e, DeviceCollection o)
        {
            e(o);
        }
    }
}
