namespace Jalrora.Core
{
    internal sealed class FileConditionAttribute
    {
        internal static bool ProcessFunction(DiskStream e)
        {
            return e.SuppressRelayCandidates;
        }
    }
}
