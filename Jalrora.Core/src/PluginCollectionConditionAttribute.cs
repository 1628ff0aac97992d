namespace Jalrora.Core
{
    internal sealed class PluginCollectionConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, string o)
        {
            e.DtlsRemoteFingerprint = o;
        }
    }
}
