namespace Jalrora.Core
{
    internal sealed class GroupHelperConditionAttribute
    {
        internal static Callback<StubType> ProcessFunction(LeaveArgs e)
        {
            return e.OnComplete;
        }
    }
}
