namespace Jalrora.Core
{
    internal sealed class FileQueue
    {
    }
}
