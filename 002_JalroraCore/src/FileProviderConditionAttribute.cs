namespace Jalrora.Core
{
    internal sealed class FileProviderConditionAttribute
    {
    }
}
