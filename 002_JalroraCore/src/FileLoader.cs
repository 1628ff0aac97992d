namespace Jalrora.Core
{
    internal class FileLoader : AddinLoader
    {
    }
}
