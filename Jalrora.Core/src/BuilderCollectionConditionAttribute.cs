namespace Jalrora.Core
{
    internal sealed class BuilderCollectionConditionAttribute
    {
        internal static void ProcessFunction(CandidatePair e, int o)
        {
            e.KeepAliveInterval = o;
        }
    }
}
