namespace Jalrora.Core
{
    internal sealed class PluginSerializer
    {
        internal static long ProcessFunction(RegistryFactory e)
        {
            return e.TSN;
        }
    }
}
