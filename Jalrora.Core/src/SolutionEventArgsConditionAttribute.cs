namespace Jalrora.Core
{
    internal sealed class SolutionEventArgsConditionAttribute
    {
        internal static void ProcessFunction(PcitureLayout e, byte[] o)
        {
            e.SecretKey = o;
        }
    }
}
