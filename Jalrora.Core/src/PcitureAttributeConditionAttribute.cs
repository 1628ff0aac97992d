namespace Jalrora.Core
{
    internal sealed class PcitureAttributeConditionAttribute
    {
        internal static void ProcessFunction(LeaveArgs e, Callback<GroupProvider> o)
        {
            e.OnFailure = o;
        }
    }
}
