namespace Jalrora.Core
{
    internal sealed class StreamResolver
    {
    }
}
