namespace Jalrora.Core
{
    internal sealed class FileSettingsConditionAttribute
    {
        internal static void ProcessFunction(SctpSackChunk e, long o)
        {
            e.A_RWND = o;
        }
    }
}
