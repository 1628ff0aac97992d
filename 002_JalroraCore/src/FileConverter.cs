namespace Jalrora.Core
{
    internal sealed class FileConverter
    {
    }
}
