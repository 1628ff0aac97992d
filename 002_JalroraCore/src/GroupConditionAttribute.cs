namespace Jalrora.Core
{
    internal sealed class GroupConditionAttribute
    {
    }
}
