namespace Jalrora.Core
{
    internal sealed class SelectionSettings
    {
        internal static StoreStream ProcessFunction(MemoryType e)
        {
            return e.HeartbeatInfo;
        }
    }
}
