namespace Jalrora.Core
{
    internal sealed class OptionsLoaderConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<DeviceSite> e, DeviceSite o)
        {
            e(o);
        }
    }
}
