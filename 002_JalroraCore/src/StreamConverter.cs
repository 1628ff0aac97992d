namespace Jalrora.Core
{
    internal sealed class StreamConverter
    {
    }
}
