namespace Jalrora.Core
{
    internal sealed class ProcessConditionAttribute
    {
        internal static StoreTree ProcessFunction(SolutionEditor e)
        {
            return e.Packet;
        }
    }
}
