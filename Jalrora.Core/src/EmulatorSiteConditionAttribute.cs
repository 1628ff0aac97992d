namespace Jalrora.Core
{
    internal sealed class EmulatorSiteConditionAttribute
    {
        internal static void ProcessFunction(ToolbarLoader e, string o)
        {
            e.RemoteFingerprint = o;
        }
    }
}
