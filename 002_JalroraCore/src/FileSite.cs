namespace Jalrora.Core
{
    internal sealed class FileSite
    {
    }
}
