namespace Jalrora.Core
{
    internal sealed class GroupContextConditionAttribute
    {
        internal static void ProcessFunction(PathSettings e, FunctionEventArgs o)
        {
            e.RelayedCandidate = o;
        }
    }
}
