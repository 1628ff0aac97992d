namespace Jalrora.Core
{
    internal sealed class ServerToken
    {
    }
}
