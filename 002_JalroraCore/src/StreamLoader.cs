namespace Jalrora.Core
{
    internal sealed class StreamLoader
    {
    }
}
