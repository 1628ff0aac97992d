namespace Jalrora.Core
{
    internal sealed class StoreConverter
    {
    }
}
