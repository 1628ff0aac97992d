namespace Jalrora.Core
{
    internal sealed class StreamScope
    {
    }
}
