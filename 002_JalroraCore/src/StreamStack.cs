namespace Jalrora.Core
{
    internal sealed class StreamStack
    {
    }
}
