namespace Jalrora.Core
{
    internal sealed class QueueQueue
    {
        internal static void ProcessFunction(SctpAssociation e, int o)
        {
            e.SACKCounter = o;
        }
    }
}
