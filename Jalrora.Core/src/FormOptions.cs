namespace Jalrora.Core
{
    internal sealed class FormOptions
    {
        internal static void ProcessFunction(ConfigDictionary e, string[] o)
        {
            e.RelayRealms = o;
        }
    }
}
