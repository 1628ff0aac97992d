namespace Jalrora.Core
{
    internal sealed class StoreOptions
    {
    }
}
