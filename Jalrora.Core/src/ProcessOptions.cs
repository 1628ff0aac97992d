namespace Jalrora.Core
{
    internal sealed class ProcessOptions
    {
        internal static PluginToken QuoteSymbol(ConfigTree e)
        {
            return e.Subject;
        }

        internal static PluginToken ProcessFunction(ConfigTree e)
        {
            return e.Subject;
        }
    }
}
