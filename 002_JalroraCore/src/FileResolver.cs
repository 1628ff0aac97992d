namespace Jalrora.Core
{
    internal sealed class FileResolver
    {
    }
}
