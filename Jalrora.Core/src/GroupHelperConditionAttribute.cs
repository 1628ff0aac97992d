namespace Jalrora.Core
{
    internal sealed class GroupHelperConditionAttribute
    {
        internal static QueueLayout<StubType> ProcessFunction(LeaveArgs e)
        {
            return e.OnComplete;
        }
    }
}
