namespace Jalrora.Core
{
    internal sealed class FileConditionAttribute
    {
        internal static bool ProcessFunction(IceComponent e)
        {
            return e.SuppressRelayCandidates;
        }
    }
}
