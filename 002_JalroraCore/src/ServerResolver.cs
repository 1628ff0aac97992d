namespace Jalrora.Core
{
    internal sealed class ServerResolver
    {
    }
}
