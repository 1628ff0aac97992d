namespace Jalrora.Core
{
    internal sealed class FileListConditionAttribute
    {
    }
}
