namespace Jalrora.Core
{
    internal sealed class StoreService
    {
    }
}
