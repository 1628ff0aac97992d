namespace Jalrora.Core
{
    internal sealed class StreamInvoker
    {
    }
}
