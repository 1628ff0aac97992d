namespace Jalrora.Core
{
    internal sealed class GroupLayoutConditionAttribute
    {
    }
}
