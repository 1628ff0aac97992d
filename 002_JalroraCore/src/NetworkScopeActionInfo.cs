namespace Jalrora.Core
{
    internal sealed class NetworkScopeActionInfo
    {
    }
}
