namespace Jalrora.Core
{
    internal sealed class FileOptions
    {
    }
}
