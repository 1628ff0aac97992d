namespace Jalrora.Core
{
    internal sealed class FileContextConditionAttribute
    {
    }
}
