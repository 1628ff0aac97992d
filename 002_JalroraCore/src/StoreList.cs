namespace Jalrora.Core
{
    internal sealed class StoreList
    {
    }
}
