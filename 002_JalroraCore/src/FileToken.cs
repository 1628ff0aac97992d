namespace Jalrora.Core
{
    internal sealed class FileToken
    {
    }
}
