namespace Jalrora.Core
{
    internal sealed class StoreInfo
    {
    }
}
