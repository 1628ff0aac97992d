namespace Jalrora.Core
{
    internal sealed class StreamQueue
    {
    }
}
