namespace Jalrora.Core
{
    internal sealed class FileContext
    {
    }
}
