namespace Jalrora.Core
{
    internal sealed class FileScope
    {
    }
}
