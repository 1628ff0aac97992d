namespace Jalrora.Core
{
    internal sealed class StreamLayout
    {
        internal static bool ProcessFunction(DiskLayout e)
        {
            return e.Unordered;
        }
    }
}
