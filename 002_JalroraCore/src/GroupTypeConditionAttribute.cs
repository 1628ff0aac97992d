namespace Jalrora.Core
{
    internal sealed class GroupTypeConditionAttribute
    {
    }
}
