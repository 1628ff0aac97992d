namespace Jalrora.Core
{
    internal sealed class ClientContext
    {
    }
}
