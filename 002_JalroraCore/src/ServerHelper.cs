namespace Jalrora.Core
{
    internal sealed class ServerHelper
    {
    }
}
