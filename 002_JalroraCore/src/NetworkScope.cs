namespace Jalrora.Core
{
    internal class NetworkScope
    {
    }
}
