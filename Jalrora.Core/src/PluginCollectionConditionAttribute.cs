namespace Jalrora.Core
{
    internal sealed class PluginCollectionConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, string o)
        {
            e.DtlsRemoteFingerprint = o;
        }
    }
}
