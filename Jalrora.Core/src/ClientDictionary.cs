namespace Jalrora.Core
{
    internal sealed class ClientDictionary
    {
        internal static void ProcessFunction(StreamToken e, AddinScope o)
        {
            e.Address = o;
        }
    }
}
