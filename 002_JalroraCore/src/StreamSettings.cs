namespace Jalrora.Core
{
    internal sealed class StreamSettings
    {
    }
}
