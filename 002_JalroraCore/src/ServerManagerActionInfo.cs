namespace Jalrora.Core
{
    internal sealed class ServerManagerActionInfo
    {
    }
}
