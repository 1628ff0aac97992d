namespace Jalrora.Core
{
    internal sealed class StoreResolver
    {
    }
}
