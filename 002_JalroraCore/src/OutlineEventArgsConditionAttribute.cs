namespace Jalrora.Core
{
    internal sealed class OutlineEventArgsConditionAttribute
    {
    }
}
