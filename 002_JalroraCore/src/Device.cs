namespace Jalrora.Core
{
    internal class Device
    {
    }
}
