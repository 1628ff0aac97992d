namespace Jalrora.Core
{
    internal sealed class ClientDictionary
    {
        internal static void ProcessFunction(StreamToken e, TransportAddress o)
        {
            e.Address = o;
        }
    }
}
