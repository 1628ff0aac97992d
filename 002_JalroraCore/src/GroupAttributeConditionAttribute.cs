namespace Jalrora.Core
{
    internal sealed class GroupAttributeConditionAttribute
    {
    }
}
