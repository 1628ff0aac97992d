namespace Jalrora.Core
{
    internal class StoreFactory
    {
    }
}
