namespace Jalrora.Core
{
    internal sealed class StoreScope
    {
    }
}
