namespace Jalrora.Core
{
    internal sealed class ReferenceEventArgsConditionAttribute
    {
    }
}
