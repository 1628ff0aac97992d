namespace Jalrora.Core
{
    internal sealed class ToolboxInfo
    {
        internal static void ProcessFunction(RegistryDictionary e, string[] o)
        {
            e.ServerAddresses = o;
        }
    }
}
