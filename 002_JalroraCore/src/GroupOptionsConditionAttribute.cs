namespace Jalrora.Core
{
    internal sealed class GroupOptionsConditionAttribute
    {
    }
}
