namespace Jalrora.Core
{
    internal sealed class ServerScope
    {
    }
}
