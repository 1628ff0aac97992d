namespace Jalrora.Core
{
    internal sealed class GroupEventArgsConditionAttribute
    {
    }
}
