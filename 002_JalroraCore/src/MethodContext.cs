namespace Jalrora.Core
{
    internal sealed class MethodContext
    {
    }
}
