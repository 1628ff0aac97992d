namespace Jalrora.Core
{
    internal sealed class GroupListConditionAttribute
    {
    }
}
