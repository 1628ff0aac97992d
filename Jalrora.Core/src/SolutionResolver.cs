namespace Jalrora.Core
{
    internal sealed class SolutionResolver
    {
        internal static int ProcessFunction(SctpAssociation e)
        {
            return e.State;
        }
    }
}
