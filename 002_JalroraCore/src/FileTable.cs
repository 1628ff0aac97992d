namespace Jalrora.Core
{
    internal sealed class FileTable
    {
    }
}
