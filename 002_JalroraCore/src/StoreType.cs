namespace Jalrora.Core
{
    internal class StoreType
    {
    }
}
