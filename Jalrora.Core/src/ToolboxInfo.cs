namespace Jalrora.Core
{
    internal sealed class ToolboxInfo
    {
        internal static void ProcessFunction(LinkSettingsBase e, string[] o)
        {
            e.ServerAddresses = o;
        }
    }
}
