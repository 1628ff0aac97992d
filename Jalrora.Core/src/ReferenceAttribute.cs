namespace Jalrora.Core
{
    internal sealed class ReferenceAttribute
    {
        internal static void ProcessFunction(SctpAssociation e, long o)
        {
            e.GreatestReceivedTSN = o;
        }
    }
}
