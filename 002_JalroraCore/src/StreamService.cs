namespace Jalrora.Core
{
    internal sealed class StreamService
    {
    }
}
