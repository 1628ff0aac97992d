namespace Jalrora.Core
{
    internal sealed class GroupServiceConditionAttribute
    {
    }
}
