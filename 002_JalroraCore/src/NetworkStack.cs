namespace Jalrora.Core
{
    internal class NetworkStack
    {
    }
}
