namespace Jalrora.Core
{
    internal sealed class NetworkSetActionInfo
    {
    }
}
