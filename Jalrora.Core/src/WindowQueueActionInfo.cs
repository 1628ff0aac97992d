namespace Jalrora.Core
{
    internal sealed class WindowQueueActionInfo
    {
        internal static readonly MemoryType lastName;
    }
}
