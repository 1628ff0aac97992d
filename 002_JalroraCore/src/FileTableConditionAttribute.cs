namespace Jalrora.Core
{
    internal sealed class FileTableConditionAttribute
    {
    }
}
