namespace Jalrora.Core
{
    internal sealed class StoreTable
    {
    }
}
