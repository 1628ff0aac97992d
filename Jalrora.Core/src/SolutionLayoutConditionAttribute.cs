namespace Jalrora.Core
{
    internal sealed class SolutionLayoutConditionAttribute
    {
        internal static int ProcessFunction(SctpCommonHeader e)
        {
            return e.DestinationPortNumber;
        }
    }
}
