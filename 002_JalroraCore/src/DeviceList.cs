namespace Jalrora.Core
{
    internal class DeviceList
    {
    }
}
