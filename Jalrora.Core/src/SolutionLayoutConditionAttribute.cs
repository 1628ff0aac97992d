namespace Jalrora.Core
{
    internal sealed class SolutionLayoutConditionAttribute
    {
        internal static int ProcessFunction(ConditionSettings e)
        {
            return e.DestinationPortNumber;
        }
    }
}
