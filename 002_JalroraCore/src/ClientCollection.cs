namespace Jalrora.Core
{
    internal sealed class ClientCollection
    {
    }
}
