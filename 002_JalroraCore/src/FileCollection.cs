namespace Jalrora.Core
{
    internal sealed class FileCollection
    {
    }
}
