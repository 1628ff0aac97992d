namespace Jalrora.Core
{
    internal sealed class VectorStackConditionAttribute
    {
        internal static void ProcessFunction(PcitureLayout e, long o)
        {
            e.PeerVerificationTag = o;
        }
    }
}
