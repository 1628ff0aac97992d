namespace Jalrora.Core
{
    internal sealed class FileProvider
    {
    }
}
