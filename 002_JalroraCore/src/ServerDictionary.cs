namespace Jalrora.Core
{
    internal sealed class ServerDictionary
    {
    }
}
