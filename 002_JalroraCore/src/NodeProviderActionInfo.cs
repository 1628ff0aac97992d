namespace Jalrora.Core
{
    internal sealed class NodeProviderActionInfo
    {
    }
}
