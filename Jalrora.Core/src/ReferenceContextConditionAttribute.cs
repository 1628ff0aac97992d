namespace Jalrora.Core
{
    internal sealed class ReferenceContextConditionAttribute
    {
        internal static void ProcessFunction(RelayedCandidate e, TransportAddress o)
        {
            e.MappedAddress = o;
        }
    }
}
