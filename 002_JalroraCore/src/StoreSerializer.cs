namespace Jalrora.Core
{
    internal sealed class StoreSerializer
    {
    }
}
