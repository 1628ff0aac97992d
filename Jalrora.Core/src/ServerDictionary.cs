namespace Jalrora.Core
{
    internal sealed class ServerDictionary
    {
        internal static void ProcessFunction(StreamDictionary e, int o)
        {
            e.Value = o;
        }
    }
}
