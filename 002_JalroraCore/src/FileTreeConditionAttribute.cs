namespace Jalrora.Core
{
    internal sealed class FileTreeConditionAttribute
    {
    }
}
