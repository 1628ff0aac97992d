namespace Jalrora.Core
{
    internal class StoreManager
    {
    }
}
