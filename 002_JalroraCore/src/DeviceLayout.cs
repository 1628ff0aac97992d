namespace Jalrora.Core
{
    internal class DeviceLayout
    {
    }
}
