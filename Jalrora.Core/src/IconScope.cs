namespace Jalrora.Core
{
    internal sealed class IconScope
    {
        internal static DeviceEventArgs ProcessFunction(ConfigToken<DeviceEventArgs> e)
        {
            return e();
        }
    }
}
