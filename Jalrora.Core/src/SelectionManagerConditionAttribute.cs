namespace Jalrora.Core
{
    internal sealed class SelectionManagerConditionAttribute
    {
        internal static string ProcessFunction(DiskStream e)
        {
            return e.DtlsRemoteFingerprint;
        }
    }
}
