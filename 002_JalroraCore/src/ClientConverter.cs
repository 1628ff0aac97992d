namespace Jalrora.Core
{
    internal sealed class ClientConverter
    {
    }
}
