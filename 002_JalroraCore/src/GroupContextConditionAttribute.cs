namespace Jalrora.Core
{
    internal sealed class GroupContextConditionAttribute
    {
    }
}
