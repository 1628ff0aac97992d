namespace Jalrora.Core
{
    internal sealed class SelectionServiceConditionAttribute
    {
        internal static bool ProcessFunction(IceComponent e)
        {
            return e.SuppressPublicCandidates;
        }
    }
}
