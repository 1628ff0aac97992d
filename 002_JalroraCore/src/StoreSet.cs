namespace Jalrora.Core
{
    internal sealed class StoreSet
    {
    }
}
