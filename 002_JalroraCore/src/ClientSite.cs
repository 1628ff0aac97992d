namespace Jalrora.Core
{
    internal class ClientSite
    {
    }
}
