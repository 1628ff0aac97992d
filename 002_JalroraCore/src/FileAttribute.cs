namespace Jalrora.Core
{
    internal sealed class FileAttribute
    {
    }
}
