namespace Jalrora.Core
{
    internal sealed class FileList
    {
    }
}
