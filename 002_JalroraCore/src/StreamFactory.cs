namespace Jalrora.Core
{
    internal sealed class StreamFactory
    {
    }
}
