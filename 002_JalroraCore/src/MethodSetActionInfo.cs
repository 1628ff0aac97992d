namespace Jalrora.Core
{
    internal sealed class MethodSetActionInfo
    {
    }
}
