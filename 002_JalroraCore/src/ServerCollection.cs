namespace Jalrora.Core
{
    internal sealed class ServerCollection
    {
    }
}
