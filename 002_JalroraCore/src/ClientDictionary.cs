namespace Jalrora.Core
{
    internal sealed class ClientDictionary
    {
    }
}
