namespace Jalrora.Core
{
    internal sealed class SelectionServiceConditionAttribute
    {
        internal static bool ProcessFunction(DiskStream e)
        {
            return e.SuppressPublicCandidates;
        }
    }
}
