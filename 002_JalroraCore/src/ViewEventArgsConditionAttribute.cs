namespace Jalrora.Core
{
    internal sealed class ViewEventArgsConditionAttribute
    {
    }
}
