namespace Jalrora.Core
{
    internal sealed class ReferenceHelper
    {
        internal static long ProcessFunction(SctpAssociation e)
        {
            return e.GreatestCumulativeTSNReceived;
        }
    }
}
