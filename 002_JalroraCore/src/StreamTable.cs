namespace Jalrora.Core
{
    internal sealed class StreamTable
    {
    }
}
