namespace Jalrora.Core
{
    internal sealed class SolutionCollectionConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, int o)
        {
            e.SctpPort = o;
        }
    }
}
