namespace Jalrora.Core
{
    internal sealed class StreamStream
    {
    }
}
