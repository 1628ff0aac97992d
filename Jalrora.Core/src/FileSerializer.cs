namespace Jalrora.Core
{
    internal sealed class FileSerializer
    {
    }
}
