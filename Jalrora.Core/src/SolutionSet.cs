namespace Jalrora.Core
{
    internal sealed class SolutionSet
    {
        internal static void ProcessFunction(ToolboxSerializer e, AddinScope o)
        {
            e.TurnRelay = o;
        }
    }
}
