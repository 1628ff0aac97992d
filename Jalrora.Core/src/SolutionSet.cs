namespace Jalrora.Core
{
    internal sealed class SolutionSet
    {
        internal static void ProcessFunction(ToolboxSerializer e, TransportAddress o)
        {
            e.TurnRelay = o;
        }
    }
}
