namespace Jalrora.Core
{
    internal sealed class ProcessStream
    {
    }
}
