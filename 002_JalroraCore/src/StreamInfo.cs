namespace Jalrora.Core
{
    internal sealed class StreamInfo
    {
    }
}
