namespace Jalrora.Core
{
    internal sealed class SelectionSettings
    {
        internal static SctpParameter ProcessFunction(MemoryType e)
        {
            return e.HeartbeatInfo;
        }
    }
}
