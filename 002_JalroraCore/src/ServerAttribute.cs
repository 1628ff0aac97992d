namespace Jalrora.Core
{
    internal sealed class ServerAttribute
    {
    }
}
