namespace Jalrora.Core
{
    internal sealed class PcitureAttributeConditionAttribute
    {
        internal static void ProcessFunction(LeaveArgs e, QueueLayout<GroupProvider> o)
        {
            e.OnFailure = o;
        }
    }
}
