namespace Jalrora.Core
{
    internal sealed class FileLoaderConditionAttribute
    {
    }
}
