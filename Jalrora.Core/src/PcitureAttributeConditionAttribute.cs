namespace Jalrora.Core
{
    internal sealed class PcitureAttributeConditionAttribute
    {
        internal static void ProcessFunction(VectorDesigner e, QueueLayout<GroupProvider> o)
        {
            e.OnFailure = o;
        }
    }
}
