namespace Jalrora.Core
{
    internal sealed class MethodSerializer
    {
    }
}
