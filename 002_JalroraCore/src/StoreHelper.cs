namespace Jalrora.Core
{
    internal sealed class StoreHelper
    {
    }
}
