namespace Jalrora.Core
{
    internal sealed class ProjectCollectionConditionAttribute
    {
        internal static void ProcessFunction(PcitureLayout e, long o)
        {
            e.MyVerificationTag = o;
        }
    }
}
