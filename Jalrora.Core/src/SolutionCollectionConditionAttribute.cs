namespace Jalrora.Core
{
    internal sealed class SolutionCollectionConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, int o)
        {
            e.SctpPort = o;
        }
    }
}
