namespace Jalrora.Core
{
    internal sealed class GroupStreamConditionAttribute
    {
    }
}
