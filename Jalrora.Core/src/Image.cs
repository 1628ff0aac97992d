namespace Jalrora.Core
{
    internal sealed class Image
    {
        internal static void ProcessFunction(ConfigTree e, PluginToken o)
        {
            e.Subject = o;
        }
    }
}
