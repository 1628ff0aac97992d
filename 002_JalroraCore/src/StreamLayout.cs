namespace Jalrora.Core
{
    internal sealed class StreamLayout
    {
    }
}
