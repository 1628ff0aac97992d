namespace Jalrora.Core
{
    internal sealed class FileFactory
    {
    }
}
