namespace Jalrora.Core
{
    internal sealed class SelectionManagerConditionAttribute
    {
        internal static string ProcessFunction(IceComponent e)
        {
            return e.DtlsRemoteFingerprint;
        }
    }
}
