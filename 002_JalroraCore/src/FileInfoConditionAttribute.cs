namespace Jalrora.Core
{
    internal sealed class FileInfoConditionAttribute
    {
    }
}
