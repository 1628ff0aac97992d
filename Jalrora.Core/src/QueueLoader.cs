namespace Jalrora.Core
{
    internal sealed class QueueLoader
    {
        internal static void ProcessFunction(SctpAssociation e, long o)
        {
            e.MyVerificationTag = o;
        }
    }
}
