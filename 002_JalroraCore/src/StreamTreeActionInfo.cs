namespace Jalrora.Core
{
    internal sealed class StreamTreeActionInfo
    {
    }
}
