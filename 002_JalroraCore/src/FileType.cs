namespace Jalrora.Core
{
    internal sealed class FileType
    {
    }
}
