namespace Jalrora.Core
{
    internal sealed class FileEventArgsConditionAttribute
    {
    }
}
